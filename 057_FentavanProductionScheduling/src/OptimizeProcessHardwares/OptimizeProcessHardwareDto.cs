/*
 * Returns a process-hardware record, with Id and audit fields inherited from
 * AuditedEntityDto<Guid> and no validation attributes.
 */
namespace Fentavan.ProductionScheduling.OptimizeProcessHardwares
{
    using System;
    using Volo.Abp.Application.Dtos;

    public class OptimizeProcessHardwareDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }

        public string Wono { get; set; }

        public string OrderId { get; set; }

        public string MaterialName { get; set; }

        public string MaterialSize { get; set; }

        /// <summary>
        /// Non-nullable, so it is never null and shows 0 when unset.
        /// </summary>
        public int Qty { get; set; }

        public string OptimizeParameter { get; set; }

        public Guid? WorkOrderId { get; set; }
    }
}
