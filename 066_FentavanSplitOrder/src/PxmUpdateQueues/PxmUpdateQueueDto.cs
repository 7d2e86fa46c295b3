/*
 * Output shape for a PXM update queue entry, pairing the Guid Id and audit fields of
 * AuditedEntityDto<Guid> with the queued order id, path, times and nullable status.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.PxmUpdateQueues
{
    public class PxmUpdateQueueDto : AuditedEntityDto<Guid>
    {
        public string Handler { get; set; }
        public string IPAddress { get; set; }
        public string OrderId { get; set; }
        public string PXMPath { get; set; }
        public DateTime? StartTime { get; set; }
        public PXMUpdateStatus? Status { get; set; }
        public DateTime? UpdateTime { get; set; }
    }
}
