/*
 * Describes a paged, sorted and filtered query over remaining-material records. The inherited
 * PagedAndSortedResultRequestDto supplies Sorting, SkipCount and MaxResultCount, and FilterText
 * carries a free-text term. Each numeric field comes as a nullable Min/Max pair, and each string
 * field as a single value.
 */
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.CSVOptimizeRemainingMaterials
{
    /// <summary>
    /// CSVOptimizeRemainingMaterials的分页、排序、过滤查询Dto
    /// </summary>
    public class GetCSVOptimizeRemainingMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Both bounds are nullable, so a caller can give one end of a range alone. For example,
        /// BatchIndexMin = 3 with BatchIndexMax left null. An unset bound is null, which is
        /// different from a bound of 0.
        /// </summary>
        public int? BatchIndexMin { get; set; }
        public int? BatchIndexMax { get; set; }

        public double? BoardsAreaM2Min { get; set; }
        public double? BoardsAreaM2Max { get; set; }

        public double? BoardsCostMin { get; set; }
        public double? BoardsCostMax { get; set; }

        public double? BoardsLengthMin { get; set; }
        public double? BoardsLengthMax { get; set; }

        public int? BoardsOrderQuantityMin { get; set; }
        public int? BoardsOrderQuantityMax { get; set; }

        public double? BoardsTotalCostMin { get; set; }
        public double? BoardsTotalCostMax { get; set; }

        public double? BoardsWidthMin { get; set; }
        public double? BoardsWidthMax { get; set; }

        public int? MaterialIndexMin { get; set; }
        public int? MaterialIndexMax { get; set; }

        /// <summary>
        /// The string filters carry no length limits, unlike the matching fields on the create and
        /// update inputs.
        /// </summary>
        public string OptimizeParameter { get; set; }

        public string PictureDescription { get; set; }

        public string PlanNo { get; set; }

        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }

        public double? RemainingBoardsTotalCostMin { get; set; }
        public double? RemainingBoardsTotalCostMax { get; set; }

        public string RemainingMaterialCode { get; set; }

    }
}
