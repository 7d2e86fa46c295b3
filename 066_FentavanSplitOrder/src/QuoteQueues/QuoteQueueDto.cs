/*
 * Output shape of a quote-queue entry, mirroring the create and update fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.QuoteQueues
{
    /// <summary>
    /// AuditedEntityDto&lt;Guid&gt; adds the Guid Id plus creation and last-modification times and
    /// user ids to the fields below.
    /// </summary>
    public class QuoteQueueDto : AuditedEntityDto<Guid>
    {
        public string SalesOrderNo { get; set; }
        public string OrderNo { get; set; }
        public QuoteQueueStatus QuoteQueueStatus { get; set; }
        public QuoteQueueTypes QuoteQueueTypes { get; set; }
        public int Priority { get; set; }
        public string ErrorMsg { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
