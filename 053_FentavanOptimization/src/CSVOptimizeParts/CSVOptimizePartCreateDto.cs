/*
 * Carries the input for creating one part row of an optimization plan. Apart from PlanNo every
 * field is optional, and the numbers are nullable so an omitted value stays null rather than
 * becoming 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizeParts
{
    public class CSVOptimizePartCreateDto
    {
        /// <summary>
        /// BatchIndex and MaterialIndex are double? here, while the material DTOs use int and the
        /// saw-picture DTOs short?, so moving values between them needs a conversion.
        /// </summary>
        public double? BatchIndex { get; set; }
        [StringLength(200)]
        public string EdgeBanding { get; set; }
        /// <summary>
        /// LabelQtys has no length limit, unlike ProductionQtys, which is capped at 200 characters.
        /// </summary>
        public string LabelQtys { get; set; }
        public double? Length { get; set; }
        public double? MaterialIndex { get; set; }
        [StringLength(200)]
        public string Matgrid { get; set; }
        [StringLength(100)]
        public string OptimizeParameter { get; set; }
        public double? PartArea { get; set; }
        [StringLength(200)]
        public string PartDescription { get; set; }
        public double? PartMaterialCost { get; set; }
        [Required]
        [StringLength(100)]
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

    }
}
