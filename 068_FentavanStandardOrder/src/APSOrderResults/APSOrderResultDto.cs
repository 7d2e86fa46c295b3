/*
 * Returns an order result with its lock state; the ABP base adds the Guid Id and creation and
 * modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.APSOrderResults
{
    public class APSOrderResultDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }

        public DateTime StartTime { get; set; }

        public string EndTime { get; set; }

        public bool IsLocked { get; set; }

        public string Locker { get; set; }

        public DateTime LockingTime { get; set; }
    }
}
