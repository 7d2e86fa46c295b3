/*
 * Output shape of a work order queue entry: Id and audit fields come from AuditedEntityDto<Guid>,
 * plus five text columns and a non-nullable WorkOrderId Guid.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.WorkOrderQueues
{
    public class WorkOrderQueueDto : AuditedEntityDto<Guid>
    {
        public string IpAddress { get; set; }

        public string OpCode { get; set; }

        public string PlanNo { get; set; }

        public string UpdateStatus { get; set; }

        public string Wono { get; set; }

        public Guid WorkOrderId { get; set; }
    }
}
