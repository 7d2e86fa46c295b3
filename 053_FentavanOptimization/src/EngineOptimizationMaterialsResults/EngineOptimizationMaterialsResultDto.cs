/*
 * Returns a stored per-material result with its Guid Id and audit fields. It mirrors the create
 * and update shapes but has no length checks.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineOptimizationMaterialsResults
{
    public class EngineOptimizationMaterialsResultDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// Area fields are double and rate fields are decimal, which matches the types of the
        /// Min/Max bounds in the query input.
        /// </summary>
        public double? BigBoardM2 { get; set; }
        public int? BigBoardQty { get; set; }
        public int? BoardsType { get; set; }
        public Guid? EngineOptimizationResultsId { get; set; }
        public string FileName { get; set; }
        public decimal? Length { get; set; }
        public string MaterialsCode { get; set; }
        public string MaterialsName { get; set; }
        public double? OverproducedPartsM2 { get; set; }
        public int? OverproducedPartsQty { get; set; }
        public decimal? OverproductionUtilizationRate { get; set; }
        public double? PartsArea { get; set; }
        public int? PartsQty { get; set; }
        public decimal? PartsUtilizationRate { get; set; }
        public int? Pictures { get; set; }
        public string PlanNo { get; set; }
        public int? RemainingQty { get; set; }
        public decimal? RemainingUtilizationRate { get; set; }
        public double? RemaininM2 { get; set; }
        public decimal? StackingRate { get; set; }
        public decimal? Thk { get; set; }
        public decimal? UtilizationRate { get; set; }
        public decimal? Width { get; set; }
        /// <summary>
        /// The sawing count and length fields are value types, so a returned row never has them as
        /// null. A zero there may simply mean the value was never set.
        /// </summary>
        public int SawingPatterns { get; set; }
        public decimal? SawingTime { get; set; }
        public decimal SawingLength { get; set; }
        public int SawingCutQty { get; set; }
    }
}
