/*
 * Holds the editable fields of a per-material result. Its names, types and length limits are
 * identical to the create shape, and it has no Id of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineOptimizationMaterialsResults
{
    public class EngineOptimizationMaterialsResultUpdateDto
    {
        public double? BigBoardM2 { get; set; }
        public int? BigBoardQty { get; set; }
        public int? BoardsType { get; set; }
        public Guid? EngineOptimizationResultsId { get; set; }
        [StringLength(100)]
        public string FileName { get; set; }
        public decimal? Length { get; set; }
        /// <summary>
        /// MaterialsCode and MaterialsName allow 250 characters, and FileName and PlanNo allow 100.
        /// A longer value fails validation, while null or empty passes.
        /// </summary>
        [StringLength(250)]
        public string MaterialsCode { get; set; }
        [StringLength(250)]
        public string MaterialsName { get; set; }
        public double? OverproducedPartsM2 { get; set; }
        public int? OverproducedPartsQty { get; set; }
        public decimal? OverproductionUtilizationRate { get; set; }
        public double? PartsArea { get; set; }
        public int? PartsQty { get; set; }
        public decimal? PartsUtilizationRate { get; set; }
        public int? Pictures { get; set; }
        [StringLength(100)]
        public string PlanNo { get; set; }
        public int? RemainingQty { get; set; }
        public decimal? RemainingUtilizationRate { get; set; }
        public double? RemaininM2 { get; set; }
        public decimal? StackingRate { get; set; }
        public decimal? Thk { get; set; }
        public decimal? UtilizationRate { get; set; }
        public decimal? Width { get; set; }
        /// <summary>
        /// These three sawing fields cannot be null, so input that leaves them out binds to 0. A
        /// field-by-field copy would write that 0 as a real value, so the DTO cannot say "keep as
        /// is".
        /// </summary>
        public int SawingPatterns { get; set; }
        public decimal? SawingTime { get; set; }
        public decimal SawingLength { get; set; }
        public int SawingCutQty { get; set; }
    }
}
