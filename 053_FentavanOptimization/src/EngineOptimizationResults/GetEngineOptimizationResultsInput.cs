/*
 * Describes a paged, sorted query over optimization results. Paging and sorting come from
 * PagedAndSortedResultRequestDto, and every field here is an optional filter. The filters are free
 * text, string fields, numeric and creation-time ranges, two flags and a parent Guid.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineOptimizationResults
{
    public class GetEngineOptimizationResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Each numeric Min/Max pair is nullable at both ends, so CutCostMin = 100 alone sets only
        /// a lower limit. Types follow the columns: counts are int; areas, cost and time are
        /// double; rates and differences are decimal.
        /// </summary>
        public int? BatchMaterialsQtyMin { get; set; }
        public int? BatchMaterialsQtyMax { get; set; }

        public int? BoardQtysMin { get; set; }
        public int? BoardQtysMax { get; set; }

        public double? BoardsM2Min { get; set; }
        public double? BoardsM2Max { get; set; }

        public double? CutCostMin { get; set; }
        public double? CutCostMax { get; set; }

        public int? CutPictureQtysMin { get; set; }
        public int? CutPictureQtysMax { get; set; }

        public double? CutTimeMin { get; set; }
        public double? CutTimeMax { get; set; }

        public decimal? DifferenceInStackingRateMin { get; set; }
        public decimal? DifferenceInStackingRateMax { get; set; }

        public decimal? EfficiencyDifferencesMin { get; set; }
        public decimal? EfficiencyDifferencesMax { get; set; }

        public string FileName { get; set; }

        public double? FilledComponentsM2Min { get; set; }
        public double? FilledComponentsM2Max { get; set; }

        public int? FilledComponentsQtyMin { get; set; }
        public int? FilledComponentsQtyMax { get; set; }

        public decimal? FillUtilizationRateMin { get; set; }
        public decimal? FillUtilizationRateMax { get; set; }

        public decimal? OptimizationRateDifferenceMin { get; set; }
        public decimal? OptimizationRateDifferenceMax { get; set; }

        public double? OverproducedPartsM2Min { get; set; }
        public double? OverproducedPartsM2Max { get; set; }

        public int? OverproducedPartsQtyMin { get; set; }
        public int? OverproducedPartsQtyMax { get; set; }

        public decimal? OverproductionUtilizationRateMin { get; set; }
        public decimal? OverproductionUtilizationRateMax { get; set; }

        public int? PartAllQtyMin { get; set; }
        public int? PartAllQtyMax { get; set; }

        public double? PartsAreaMin { get; set; }
        public double? PartsAreaMax { get; set; }

        public int? PartsQtyMin { get; set; }
        public int? PartsQtyMax { get; set; }

        public string PlanNo { get; set; }

        public int? RemainingQtyMin { get; set; }
        public int? RemainingQtyMax { get; set; }

        public double? RemaininM2Min { get; set; }
        public double? RemaininM2Max { get; set; }

        public decimal? StackingRateMin { get; set; }
        public decimal? StackingRateMax { get; set; }

        public decimal? TotalUtilizationRateMin { get; set; }
        public decimal? TotalUtilizationRateMax { get; set; }

        public decimal? UtilizationRateMin { get; set; }
        public decimal? UtilizationRateMax { get; set; }

        /// <summary>
        /// IPAddress, ZipName, AllocationNo and UpdateStatus are plain strings, and together with
        /// FileName and PlanNo they make up the string filters.
        /// </summary>
        public string IPAddress { get; set; }

        public string ZipName { get; set; }

        /// <summary>
        /// This pair bounds creation time, and either end may be left null.
        /// </summary>
        public DateTime? CreationTimeMin { get; set; }
        public DateTime? CreationTimeMax { get; set; }

        /// <summary>
        /// These nullable bools have three states: null, true and false. A caller can ask for
        /// either value or leave the flag unset.
        /// </summary>
        public bool? IsSaw { get; set; }
        public bool? IsOriginalAnalysis { get; set; }

        /// <summary>
        /// ParentId is a nullable Guid, and null here cannot be told apart from not giving this
        /// filter at all.
        /// </summary>
        public Guid? ParentId { get; set; }

        public string AllocationNo { get; set; }

        public string UpdateStatus { get; set; }


    }
}
