/*
 * Returns one stored engine optimization result to callers, with the same figures that the create
 * and update inputs accept. Inheriting AuditedEntityDto<Guid> adds Id and the creation and
 * last-modification times and user ids, so those fields are not declared here. The class carries
 * no validation attributes, so nothing here limits string length or requires a value.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineOptimizationResults
{
    public class EngineOptimizationResultDto : AuditedEntityDto<Guid>
    {
        public int? BatchMaterialsQty { get; set; }

        public int? BoardQtys { get; set; }

        public double? BoardsM2 { get; set; }

        public double? CutCost { get; set; }

        public int? CutPictureQtys { get; set; }

        public double? CutTime { get; set; }

        public decimal? DifferenceInStackingRate { get; set; }

        public decimal? EfficiencyDifferences { get; set; }

        public decimal? EfficiencyTimeDifferences { get; set; }

        /// <summary>
        /// FileName and PlanNo are required on input, but here they are plain strings, so this type
        /// does not guarantee they are non-null.
        /// </summary>
        public string FileName { get; set; }

        public double? FilledComponentsM2 { get; set; }

        public int? FilledComponentsQty { get; set; }

        public decimal? FillUtilizationRate { get; set; }

        public decimal? OptimizationRateDifference { get; set; }

        public double? OverproducedPartsM2 { get; set; }

        public int? OverproducedPartsQty { get; set; }

        public decimal? OverproductionUtilizationRate { get; set; }

        public int? PartAllQty { get; set; }

        public double? PartsArea { get; set; }

        public int? PartsQty { get; set; }

        public string PlanNo { get; set; }

        public int? RemainingQty { get; set; }

        public double? RemaininM2 { get; set; }

        public decimal? StackingRate { get; set; }

        public decimal? TotalUtilizationRate { get; set; }

        public decimal? UtilizationRate { get; set; }

        public string Handler { get; set; }

        public string ImportPartOptParams { get; set; }

        public string ImportPartSawParams { get; set; }

        public string ExceptionMsg { get; set; }

        public string UpdateStatus { get; set; }

        /// <summary>
        /// EndTime and StartTime are both nullable, so a result may carry neither timestamp, one of
        /// them, or both.
        /// </summary>
        public DateTime? EndTime { get; set; }

        public string IPAddress { get; set; }

        /// <summary>
        /// This is a non-nullable enum, so it always holds a value, and that value is 0 when it has
        /// not been set.
        /// </summary>
        public EngineOptimizeStatus OptimizationType { get; set; }

        public int? Cycles { get; set; }

        public decimal? BoardCost { get; set; }

        public int? BigBoardQty { get; set; }

        public double? BigBoardM2 { get; set; }

        public decimal? BigBoardUtilizationRate { get; set; }

        public int? UseRemainingQty { get; set; }

        public double? UseRemainingM2 { get; set; }

        public decimal? UseRemainingUtilizationRate { get; set; }

        public decimal? PartsUtilizationRate { get; set; }

        public decimal? RemainingUtilizationRate { get; set; }

        public bool? IsSaw { get; set; }

        public bool? IsOriginalAnalysis { get; set; }

        public DateTime? StartTime { get; set; }

        public string ZipName { get; set; }

        public string Category { get; set; }

        public decimal? Duration { get; set; }

        /// <summary>
        /// Unlike the nullable figures above, these sawing totals always hold a value, so 0 can
        /// mean a real zero or a value that was never set.
        /// </summary>
        public int AllTruncatedNum { get; set; }

        public int AllSawingPatternNum { get; set; }

        public int AllSawingCutPartNum { get; set; }

        public decimal AllSawingLength { get; set; }

        /// <summary>
        /// Null when the result carries no parent id.
        /// </summary>
        public Guid? ParentId { get; set; }

        public string AllocationNo { get; set; }

        public string TaskNo { get; set; }
    }
}
