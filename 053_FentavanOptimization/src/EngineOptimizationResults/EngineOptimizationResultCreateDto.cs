/*
 * Holds the values a client sends to record one engine optimization result: counts, areas, costs,
 * times and rates, plus file, plan and status text. DataAnnotations attributes set maximum lengths
 * on the strings, and FileName and PlanNo are required. Most numeric fields are nullable, so a
 * figure that is left out stays null instead of becoming zero. The sawing totals near the end are
 * not nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineOptimizationResults
{
    public class EngineOptimizationResultCreateDto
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
        /// Required rejects a FileName that is null, empty or only whitespace, and StringLength
        /// rejects one of 201 characters or more.
        /// </summary>
        [Required]
        [StringLength(200)]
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

        [Required]
        [StringLength(200)]
        public string PlanNo { get; set; }

        public int? RemainingQty { get; set; }

        public double? RemaininM2 { get; set; }

        public decimal? StackingRate { get; set; }

        public decimal? TotalUtilizationRate { get; set; }

        public decimal? UtilizationRate { get; set; }

        /// <summary>
        /// StringLength sets only a maximum, so a null Handler passes, as does each optional string
        /// below that carries only this attribute.
        /// </summary>
        [StringLength(255)]
        public string Handler { get; set; }

        [StringLength(100)]
        public string ImportPartOptParams { get; set; }

        [StringLength(100)]
        public string ImportPartSawParams { get; set; }

        [StringLength(30)]
        public string IPAddress { get; set; }

        /// <summary>
        /// ExceptionMsg has no length attribute, so this type puts no limit on its size.
        /// </summary>
        public string ExceptionMsg { get; set; }

        [StringLength(20)]
        public string UpdateStatus { get; set; }

        public DateTime? EndTime { get; set; }

        /// <summary>
        /// OptimizationType is a non-nullable enum, so when it is left out it keeps the enum's
        /// default underlying value of 0.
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

        [StringLength(200)]
        public string ZipName { get; set; }

        [StringLength(64)]
        public string Category { get; set; }

        public decimal? Duration { get; set; }

        /// <summary>
        /// These four totals are non-nullable, so a total that is left out arrives as 0 and cannot
        /// be told apart from a real zero.
        /// </summary>
        public int AllTruncatedNum { get; set; }

        public int AllSawingPatternNum { get; set; }

        public int AllSawingCutPartNum { get; set; }

        public decimal AllSawingLength { get; set; }

        public Guid? ParentId { get; set; }

        [StringLength(42)]
        public string AllocationNo { get; set; }

        [StringLength(42)]
        public string TaskNo { get; set; }
    }
}
