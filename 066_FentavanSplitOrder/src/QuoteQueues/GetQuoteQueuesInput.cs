/*
 * Query parameters for paging, sorting and filtering quote-queue entries by text, order numbers,
 * enums, priority range and two time ranges.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.QuoteQueues
{
    public class GetQuoteQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SalesOrderNo { get; set; }
        public string OrderNo { get; set; }
        public QuoteQueueStatus? QuoteQueueStatus { get; set; }
        public QuoteQueueTypes? QuoteQueueTypes { get; set; }
        /// <summary>
        /// Each Min/Max pair bounds one column, and each end is nullable, so a caller can give only
        /// a lower bound, only an upper bound, both, or neither.
        /// </summary>
        public int? PriorityMin { get; set; }
        public int? PriorityMax { get; set; }
        public string ErrorMsg { get; set; }
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        public DateTime? UpdateTimeMin { get; set; }
        public DateTime? UpdateTimeMax { get; set; }
    }
}
