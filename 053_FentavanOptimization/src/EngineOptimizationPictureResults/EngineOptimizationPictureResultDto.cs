/*
 * Returns a stored per-picture result. Unlike the other result DTOs, it derives from
 * EntityDto<Guid>, so it carries only Id and no creation or modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineOptimizationPictureResults
{
    public class EngineOptimizationPictureResultDto : EntityDto<Guid>
    {
        public double? BigBoardM2 { get; set; }
        public int? BigBoardQty { get; set; }
        public decimal? BigBoardUtilizationRate { get; set; }
        public int? BoardQtys { get; set; }
        public double? BoardsM2 { get; set; }
        public Guid? EngineOptimizationResultsId { get; set; }
        public string MatCode { get; set; }
        public string MaterialsName { get; set; }
        public double? OverproducedPartsM2 { get; set; }
        public int? OverproducedPartsQty { get; set; }
        public decimal? OverproductionUtilizationRate { get; set; }
        public double? PartsArea { get; set; }
        public int? PartsQty { get; set; }
        public decimal? PartsUtilizationRate { get; set; }
        /// <summary>
        /// PictureId is a separate nullable int, not the Guid Id, so a row can exist without a
        /// picture number.
        /// </summary>
        public int? PictureId { get; set; }
        public string PlanNo { get; set; }
        public int? RemainingQty { get; set; }
        public decimal? RemainingUtilizationRate { get; set; }
        public double? RemaininM2 { get; set; }
        public decimal? TotalUtilizationRate { get; set; }
        public double? UseRemainingM2 { get; set; }
        public int? UseRemainingQty { get; set; }
        public decimal? UseRemainingUtilizationRate { get; set; }
        /// <summary>
        /// The sawing and truncation fields are value types and are never null in output.
        /// SawingTime is nullable and may be absent.
        /// </summary>
        public decimal SawingLength { get; set; }
        public decimal? SawingTime { get; set; }
        public int SawingCutQty { get; set; }
        public int SawingCutPartNum { get; set; }
        public bool IsTruncated { get; set; }
    }
}
