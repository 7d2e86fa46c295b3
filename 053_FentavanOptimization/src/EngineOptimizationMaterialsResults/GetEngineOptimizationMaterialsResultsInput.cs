/*
 * Describes a paged, sorted query over per-material results. Paging and sorting come from
 * PagedAndSortedResultRequestDto. The fields here add a free-text filter, string filters, a
 * parent-result Guid and nullable Min/Max bounds for most numeric columns, but not for the sawing
 * ones.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineOptimizationMaterialsResults
{
    public class GetEngineOptimizationMaterialsResultsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText stands apart from the per-column string filters FileName, MaterialsCode,
        /// MaterialsName and PlanNo.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// Each bound is independent and nullable, so BigBoardM2Min = 10 with BigBoardM2Max left
        /// null gives only a lower limit. Bound types follow the column types: double for areas and
        /// decimal for rates and dimensions.
        /// </summary>
        public double? BigBoardM2Min { get; set; }
        public double? BigBoardM2Max { get; set; }

        public int? BigBoardQtyMin { get; set; }
        public int? BigBoardQtyMax { get; set; }

        public int? BoardsTypeMin { get; set; }
        public int? BoardsTypeMax { get; set; }

        /// <summary>
        /// This is a nullable Guid, so a query may or may not be tied to one parent optimization
        /// result.
        /// </summary>
        public Guid? EngineOptimizationResultsId { get; set; }

        public string FileName { get; set; }

        public decimal? LengthMin { get; set; }
        public decimal? LengthMax { get; set; }

        public string MaterialsCode { get; set; }

        public string MaterialsName { get; set; }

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

        public int? PicturesMin { get; set; }
        public int? PicturesMax { get; set; }

        public string PlanNo { get; set; }

        public int? RemainingQtyMin { get; set; }
        public int? RemainingQtyMax { get; set; }

        public decimal? RemainingUtilizationRateMin { get; set; }
        public decimal? RemainingUtilizationRateMax { get; set; }

        public double? RemaininM2Min { get; set; }
        public double? RemaininM2Max { get; set; }

        public decimal? StackingRateMin { get; set; }
        public decimal? StackingRateMax { get; set; }

        public decimal? ThkMin { get; set; }
        public decimal? ThkMax { get; set; }

        public decimal? UtilizationRateMin { get; set; }
        public decimal? UtilizationRateMax { get; set; }

        public decimal? WidthMin { get; set; }
        public decimal? WidthMax { get; set; }

    }
}
