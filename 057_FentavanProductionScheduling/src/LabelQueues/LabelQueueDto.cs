/*
 * Label queue entry as returned to callers, including Guid Id and audit fields from
 * AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.LabelQueues
{
    public class LabelQueueDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string UserName { get; set; }
        public string LabelType { get; set; }
        public PrintStatus PrintStatus { get; set; }
        public string ExceptionMsg { get; set; }
        public DateTime? PrintTime { get; set; }
        public bool IsPrint { get; set; }
        public string IPAddress { get; set; }
    }
}
