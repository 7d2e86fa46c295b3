/*
 * Input for creating a quote-queue entry, where DataAnnotations set the required order numbers and
 * length limits and the two enums start at a defined member.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteQueues
{
    public class QuoteQueueCreateDto
    {
        /// <summary>
        /// With the default AllowEmptyStrings of false, [Required] rejects null, empty and
        /// whitespace-only strings, and StringLength(30) caps the length at 30.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderNo { get; set; }
        /// <summary>
        /// Enum.GetValues returns members ordered by their underlying value as unsigned, so index 0
        /// is the lowest-valued member and becomes the default when the caller omits this field.
        /// </summary>
        public QuoteQueueStatus QuoteQueueStatus { get; set; } = ((QuoteQueueStatus[])Enum.GetValues(typeof(QuoteQueueStatus)))[0];
        public QuoteQueueTypes QuoteQueueTypes { get; set; } = ((QuoteQueueTypes[])Enum.GetValues(typeof(QuoteQueueTypes)))[0];
        public int Priority { get; set; }
        [StringLength(4000)]
        public string ErrorMsg { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
