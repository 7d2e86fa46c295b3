/*
 * Returns one optimized part record to callers: the values the create and update DTOs accept, plus
 * the Id and the creation and modification audit fields inherited from AuditedEntityDto<Guid>. It
 * has no validation attributes, so it only reports values.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOptimizeParts
{
    public class EngineerOptimizePartDto : AuditedEntityDto<Guid>
    {
        public double? BatchIndex { get; set; }
        public string EdgeBanding { get; set; }
        public string ExtraProperties { get; set; }
        public string LabelQtys { get; set; }
        public double? Length { get; set; }
        public double? MaterialIndex { get; set; }
        public string Matgrid { get; set; }
        public string OptimizeParameter { get; set; }
        public double? PartArea { get; set; }
        public string PartDescription { get; set; }
        public double? PartMaterialCost { get; set; }
        public string PlanNo { get; set; }
        public string ProductionQtys { get; set; }
        public int? Qty { get; set; }
        public int? StorageQtys { get; set; }
        public double? TotalArea { get; set; }
        public double? TotalPartMaterialCost { get; set; }
        public int? TotalProductionQtys { get; set; }
        public int? TotalQty { get; set; }
        public double? Width { get; set; }
        public string Wono { get; set; }
        /// <summary>
        /// Nullable, so a part can exist without a work-order link.
        /// </summary>
        public Guid? EngineerWorkOrderId { get; set; }
    }
}
