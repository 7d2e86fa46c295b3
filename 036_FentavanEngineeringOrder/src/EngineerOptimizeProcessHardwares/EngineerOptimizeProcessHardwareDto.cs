/*
 * Returns one hardware line with its Id and the creation and modification audit fields from
 * AuditedEntityDto<Guid>. Qty is always present because it is a non-nullable int.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOptimizeProcessHardwares
{
    public class EngineerOptimizeProcessHardwareDto : AuditedEntityDto<Guid>
    {
        public string MaterialName { get; set; }
        public string MaterialSize { get; set; }
        public string OptimizeParameter { get; set; }
        public string OrderId { get; set; }
        public string PlanNo { get; set; }
        public int Qty { get; set; }
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
    }
}
