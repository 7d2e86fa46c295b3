/*
 * Carries the replacement values for an existing optimized part record, with the same fields and
 * limits as the create DTO; it holds no Id of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizeParts
{
    public class EngineerOptimizePartUpdateDto
    {
        public double? BatchIndex { get; set; }
        [StringLength(200)]
        public string EdgeBanding { get; set; }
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
        /// An update that omits PlanNo or Wono fails validation, because both are Required and
        /// Required rejects null, empty or whitespace text.
        /// </summary>
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        /// <summary>
        /// ProductionQtys is text capped at 200 characters, while StorageQtys and the totals below
        /// are nullable integers.
        /// </summary>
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
