/*
 * Input shape for changing a quote queue log entry, with the same required numbers and text limits
 * as the create input.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.QuoteQueues;
using Fentavan.SplitOrder.QuoteQueues;

namespace Fentavan.SplitOrder.QuoteQueueLogs
{
    public class QuoteQueueLogUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderNo { get; set; }
        /// <summary>
        /// Unlike in the create input, these enums have no initializer, so an omitted value arrives
        /// as the enum's zero value.
        /// </summary>
        public QuoteQueueStatus QuoteQueueStatus { get; set; }
        public QuoteQueueTypes QuoteQueueTypes { get; set; }
        [StringLength(1000)]
        public string Handler { get; set; }
        [StringLength(4000)]
        public string ErrorMsg { get; set; }
    }
}
