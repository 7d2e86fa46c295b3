/*
 * Input for updating a quote-queue entry, with the same field rules as the create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteQueues
{
    public class QuoteQueueUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderNo { get; set; }
        /// <summary>
        /// Unlike the create DTO, neither enum has an initializer, so an omitted value binds as the
        /// enum's zero value.
        /// </summary>
        public QuoteQueueStatus QuoteQueueStatus { get; set; }
        public QuoteQueueTypes QuoteQueueTypes { get; set; }
        public int Priority { get; set; }
        [StringLength(4000)]
        public string ErrorMsg { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
