/*
 * Output shape of a capacity row. AuditedEntityDto<Guid> supplies Id and the creation and
 * modification audit fields, and the other fields mirror the create and update DTOs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardWorkOrderCapacities
{
    public class StandardWorkOrderCapacityDto : AuditedEntityDto<Guid>
    {
        public string OpCode { get; set; }

        public Guid OPId { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public decimal Cnt { get; set; }

        public string OrderId { get; set; }

        public Guid WorkOrderId { get; set; }

        public string Wono { get; set; }
    }
}
