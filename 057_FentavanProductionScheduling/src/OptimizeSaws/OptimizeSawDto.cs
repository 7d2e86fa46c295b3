/*
 * Returns an optimize saw record with the Guid Id and audit fields from AuditedEntityDto, but
 * without the split-picture saw content that the inputs carry.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.OptimizeSaws
{
    public class OptimizeSawDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string Wono { get; set; }
        public string SawContent { get; set; }
        public Guid? WorkOrderId { get; set; }
        public string OptimizeParameter { get; set; }
        
    }
}
