/*
 * Describes a paged, sorted query over board records. The base class adds the sorting, skip and
 * page-size fields, and this type adds a free-text filter plus per-field criteria. Numeric fields
 * come as nullable Min/Max pairs, so each bound can be left unset on its own, while the text
 * fields and board type are single values.
 */
using Fentavan.Optimization.Boards;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class GetCSVOptimizeBoardsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// The two bounds are independent, and nothing here checks that Min does not exceed Max.
        /// </summary>
        public int? BatchIndexMin { get; set; }
        public int? BatchIndexMax { get; set; }

        public double? BoardsAreaM2Min { get; set; }
        public double? BoardsAreaM2Max { get; set; }

        public double? BoardsCostMin { get; set; }
        public double? BoardsCostMax { get; set; }

        public double? BoardsCost2Min { get; set; }
        public double? BoardsCost2Max { get; set; }

        public double? BoardsLengthMin { get; set; }
        public double? BoardsLengthMax { get; set; }

        public string BoardsMaterialCode { get; set; }

        public int? BoardsOrderQuantityMin { get; set; }
        public int? BoardsOrderQuantityMax { get; set; }

        public int? BoardsStockQuantityMin { get; set; }
        public int? BoardsStockQuantityMax { get; set; }

        public double? BoardsTotalCostMin { get; set; }
        public double? BoardsTotalCostMax { get; set; }

        public BoardsType? BoardsType { get; set; }

        public double? BoardsWidthMin { get; set; }
        public double? BoardsWidthMax { get; set; }

        public double? BoardTotalLengthMin { get; set; }
        public double? BoardTotalLengthMax { get; set; }

        public string Information { get; set; }

        public int? MaterialIndexMin { get; set; }
        public int? MaterialIndexMax { get; set; }

        public string OptimizeParameter { get; set; }

        public string Parameter { get; set; }

        public string PlanNo { get; set; }

        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }

        /// <summary>
        /// The parameterless constructor lets model binding create the input and then fill its
        /// properties from the request.
        /// </summary>
        public GetCSVOptimizeBoardsInput()
        {

        }
    }
}
