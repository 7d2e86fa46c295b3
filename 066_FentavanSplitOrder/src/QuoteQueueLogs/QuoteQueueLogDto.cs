/*
 * Output shape for a quote queue log entry: the Guid Id and audit fields from
 * AuditedEntityDto<Guid>, plus the order numbers, status, type, handler and error message.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder.QuoteQueues;

namespace Fentavan.SplitOrder.QuoteQueueLogs
{
    public class QuoteQueueLogDto : AuditedEntityDto<Guid>
    {
        public string SalesOrderNo { get; set; }
        public string OrderNo { get; set; }
        public QuoteQueueStatus QuoteQueueStatus { get; set; }
        public QuoteQueueTypes QuoteQueueTypes { get; set; }
        public string Handler { get; set; }
        public string ErrorMsg { get; set; }
    }
}
