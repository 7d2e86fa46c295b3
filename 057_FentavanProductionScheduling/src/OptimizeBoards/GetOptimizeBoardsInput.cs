/*
 * Carries query parameters for listing optimized board records. Paging and sorting come from the
 * ABP base class, and the other properties are filters. Numeric filters come as nullable Min/Max
 * pairs that mirror the numeric columns of OptimizeBoardCreateDto, so a caller can leave either
 * bound unset.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.OptimizeBoards
{
    public class GetOptimizeBoardsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Free-text filter kept apart from the per-column string filters below; nothing in this
        /// class fixes which columns it is matched against.
        /// </summary>
        public string FilterText { get; set; }

        public string PlanNo { get; set; }

        public string Wono { get; set; }

        /// <summary>
        /// Int? rather than int so a caller can omit either bound; every Min/Max pair in this class
        /// is nullable, typed int or double to match its column.
        /// </summary>
        public int? BatchIndexMin { get; set; }
        public int? BatchIndexMax { get; set; }

        public int? MaterialIndexMin { get; set; }
        public int? MaterialIndexMax { get; set; }

        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }

        public string BoardsMaterialCode { get; set; }

        public double? BoardsLengthMin { get; set; }
        public double? BoardsLengthMax { get; set; }

        public double? BoardsWidthMin { get; set; }
        public double? BoardsWidthMax { get; set; }

        public string Information { get; set; }

        public int? BoardsStockQuantityMin { get; set; }
        public int? BoardsStockQuantityMax { get; set; }

        public int? BoardsOrderQuantityMin { get; set; }
        public int? BoardsOrderQuantityMax { get; set; }

        public double? BoardTotalLengthMin { get; set; }
        public double? BoardTotalLengthMax { get; set; }

        public double? BoardsAreaM2Min { get; set; }
        public double? BoardsAreaM2Max { get; set; }

        public double? BoardsCostMin { get; set; }
        public double? BoardsCostMax { get; set; }

        public double? BoardsTotalCostMin { get; set; }
        public double? BoardsTotalCostMax { get; set; }

        public string Parameter { get; set; }
        
        public double? BoardsCost2Min { get; set; }
        public double? BoardsCost2Max { get; set; }

        /// <summary>
        /// A separate field from Parameter above; OptimizeBoardCreateDto caps it at 30 characters,
        /// against 200 for Parameter.
        /// </summary>
        public string OptimizeParameter { get; set; }

        public Guid? WorkOrderId { get; set; }
        /// <summary>
        /// Unlike the single PlanNo string, PlanNos holds several plan numbers; it has no
        /// initializer, so it is null when a caller omits it.
        /// </summary>
        public List<string> PlanNos { get; set; }
    }
}
