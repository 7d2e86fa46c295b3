/*
 * Holds the editable fields of a per-picture result. It matches the create shape in names, types
 * and length limits, and has no Id field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineOptimizationPictureResults
{
    public class EngineOptimizationPictureResultUpdateDto
    {
        public double? BigBoardM2 { get; set; }
        public int? BigBoardQty { get; set; }
        public decimal? BigBoardUtilizationRate { get; set; }
        public int? BoardQtys { get; set; }
        public double? BoardsM2 { get; set; }
        public Guid? EngineOptimizationResultsId { get; set; }
        /// <summary>
        /// MatCode and MaterialsName allow up to 250 characters, and PlanNo allows 100. A
        /// 251-character MatCode fails validation, while null passes.
        /// </summary>
        [StringLength(250)]
        public string MatCode { get; set; }
        [StringLength(250)]
        public string MaterialsName { get; set; }
        public double? OverproducedPartsM2 { get; set; }
        public int? OverproducedPartsQty { get; set; }
        public decimal? OverproductionUtilizationRate { get; set; }
        public double? PartsArea { get; set; }
        public int? PartsQty { get; set; }
        public decimal? PartsUtilizationRate { get; set; }
        public int? PictureId { get; set; }
        [StringLength(100)]
        public string PlanNo { get; set; }
        public int? RemainingQty { get; set; }
        public decimal? RemainingUtilizationRate { get; set; }
        public double? RemaininM2 { get; set; }
        public decimal? TotalUtilizationRate { get; set; }
        public double? UseRemainingM2 { get; set; }
        public int? UseRemainingQty { get; set; }
        public decimal? UseRemainingUtilizationRate { get; set; }
        /// <summary>
        /// These sawing fields and IsTruncated cannot be null, so input that leaves them out binds
        /// to 0 or false. The DTO therefore cannot signal that they should stay as they are.
        /// </summary>
        public decimal SawingLength { get; set; }
        public decimal? SawingTime { get; set; }
        public int SawingCutQty { get; set; }
        public int SawingCutPartNum { get; set; }
        public bool IsTruncated { get; set; }
    }
}
