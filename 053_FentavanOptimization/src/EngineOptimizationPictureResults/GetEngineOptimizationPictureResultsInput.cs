/*
 * Describes a paged, sorted query over per-picture results. Paging and sorting come from
 * PagedAndSortedResultRequestDto. The fields add a free-text filter, MatCode and PlanNo string
 * filters, a parent-result Guid and nullable Min/Max bounds for the numeric columns.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineOptimizationPictureResults
{
    public class GetEngineOptimizationPictureResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Either end of each pair may be null, so BigBoardM2Min = 2.5 with no maximum gives only a
        /// lower limit. Bound types follow the column types: double for areas and decimal for
        /// rates.
        /// </summary>
        public double? BigBoardM2Min { get; set; }
        public double? BigBoardM2Max { get; set; }

        public int? BigBoardQtyMin { get; set; }
        public int? BigBoardQtyMax { get; set; }

        public decimal? BigBoardUtilizationRateMin { get; set; }
        public decimal? BigBoardUtilizationRateMax { get; set; }

        public int? BoardQtysMin { get; set; }
        public int? BoardQtysMax { get; set; }

        public double? BoardsM2Min { get; set; }
        public double? BoardsM2Max { get; set; }

        /// <summary>
        /// This is nullable, so a query need not be tied to one parent result.
        /// </summary>
        public Guid? EngineOptimizationResultsId { get; set; }

        /// <summary>
        /// MatCode has a filter here, but the result's MaterialsName, sawing fields and IsTruncated
        /// have no filter field.
        /// </summary>
        public string MatCode { get; set; }

        public double? OverproducedPartsM2Min { get; set; }
        public double? OverproducedPartsM2Max { get; set; }

        public int? OverproducedPartsQtyMin { get; set; }
        public int? OverproducedPartsQtyMax { get; set; }

        public decimal? OverproductionUtilizationRateMin { get; set; }
        public decimal? OverproductionUtilizationRateMax { get; set; }

        public double? PartsAreaMin { get; set; }
        public double? PartsAreaMax { get; set; }

        public int? PartsQtyMin { get; set; }
        public int? PartsQtyMax { get; set; }

        public decimal? PartsUtilizationRateMin { get; set; }
        public decimal? PartsUtilizationRateMax { get; set; }

        /// <summary>
        /// PictureId is given as a Min/Max range, not as a single exact value.
        /// </summary>
        public int? PictureIdMin { get; set; }
        public int? PictureIdMax { get; set; }

        public string PlanNo { get; set; }

        public int? RemainingQtyMin { get; set; }
        public int? RemainingQtyMax { get; set; }

        public decimal? RemainingUtilizationRateMin { get; set; }
        public decimal? RemainingUtilizationRateMax { get; set; }

        public double? RemaininM2Min { get; set; }
        public double? RemaininM2Max { get; set; }

        public decimal? TotalUtilizationRateMin { get; set; }
        public decimal? TotalUtilizationRateMax { get; set; }

        public double? UseRemainingM2Min { get; set; }
        public double? UseRemainingM2Max { get; set; }

        public int? UseRemainingQtyMin { get; set; }
        public int? UseRemainingQtyMax { get; set; }

        public decimal? UseRemainingUtilizationRateMin { get; set; }
        public decimal? UseRemainingUtilizationRateMax { get; set; }


    }
}
