/*
 * Carries the fields a client sends to create one optimized part record, with data-annotation
 * limits that are checked when the object is validated. Measurements, indexes, costs and totals
 * are nullable numbers, so each may be left out, while PlanNo and Wono must be present.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizeParts
{
    public class EngineerOptimizePartCreateDto
    {
        public double? BatchIndex { get; set; }
        [StringLength(200)]
        public string EdgeBanding { get; set; }
        /// <summary>
        /// ExtraProperties and LabelQtys have no length limit, unlike the other strings in this
        /// DTO.
        /// </summary>
        public string ExtraProperties { get; set; }
        public string LabelQtys { get; set; }
        public double? Length { get; set; }
        public double? MaterialIndex { get; set; }
        [StringLength(200)]
        public string Matgrid { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        public double? PartArea { get; set; }
        [StringLength(200)]
        public string PartDescription { get; set; }
        public double? PartMaterialCost { get; set; }
        /// <summary>
        /// Required rejects null, empty or whitespace text, but StringLength lets null through, so
        /// the uncapped and capped optional strings may both be omitted.
        /// </summary>
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        [StringLength(200)]
        public string ProductionQtys { get; set; }
        public int? Qty { get; set; }
        public int? StorageQtys { get; set; }
        public double? TotalArea { get; set; }
        public double? TotalPartMaterialCost { get; set; }
        public int? TotalProductionQtys { get; set; }
        public int? TotalQty { get; set; }
        public double? Width { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
    }
}
