/*
 * Carries one per-picture result of an optimization run to create. It is identified by an integer
 * PictureId and tied to a parent through EngineOptimizationResultsId. It holds big-board, part,
 * overproduction, remainder and reused-remainder figures with their rates, plus sawing totals and
 * a truncation flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineOptimizationPictureResults
{
    public class EngineOptimizationPictureResultCreateDto
    {
        /// <summary>
        /// Areas are double and rates are decimal, so combining them needs a cast.
        /// </summary>
        public double? BigBoardM2 { get; set; }
        public int? BigBoardQty { get; set; }
        public decimal? BigBoardUtilizationRate { get; set; }
        public int? BoardQtys { get; set; }
        public double? BoardsM2 { get; set; }
        public Guid? EngineOptimizationResultsId { get; set; }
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
        /// SawingLength, SawingCutQty, SawingCutPartNum and IsTruncated are not nullable. Omitting
        /// them in input yields 0 or false, which reads the same as a real value.
        /// </summary>
        public decimal SawingLength { get; set; }
        public decimal? SawingTime { get; set; }
        public int SawingCutQty { get; set; }
        public int SawingCutPartNum { get; set; }
        public bool IsTruncated { get; set; }
    }
}
