/*
 * Output shape for a PXM update queue log entry. It adds the Guid Id and audit fields of
 * AuditedEntityDto<Guid> to the logged order id, path, handler, address, message, times and
 * nullable status.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.PxmUpdateQueueLogs
{
    public class PxmUpdateQueueLogDto : AuditedEntityDto<Guid>
    {
        public DateTime? CompleteTime { get; set; }
        public string ExceptionMsg { get; set; }
        public string Handler { get; set; }
        public string IPAddress { get; set; }
        public string OrderId { get; set; }
        public string PXMPath { get; set; }
        public DateTime? StartTime { get; set; }
        public PXMUpdateLogStatus? Status { get; set; }
    }
}
