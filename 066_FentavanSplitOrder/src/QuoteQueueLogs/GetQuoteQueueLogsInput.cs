/*
 * Query parameters for listing quote-queue log entries: ABP's paging and sorting fields, a
 * free-text filter, and per-column criteria that reuse the queue's status and type enums.
 */
using Fentavan.SplitOrder.QuoteQueues;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.QuoteQueueLogs
{
    public class GetQuoteQueueLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SalesOrderNo { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// Both enum criteria are nullable, so either can be left unset without forcing a default
        /// enum member.
        /// </summary>
        public QuoteQueueStatus? QuoteQueueStatus { get; set; }
        public QuoteQueueTypes? QuoteQueueTypes { get; set; }
        public string Handler { get; set; }
        public string ErrorMsg { get; set; }
    }
}
