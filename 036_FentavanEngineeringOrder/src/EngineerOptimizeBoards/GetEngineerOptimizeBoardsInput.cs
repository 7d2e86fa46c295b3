/*
 * Query parameters for listing optimised boards: paging and sorting are inherited, FilterText is a
 * free search term, the strings and EngineerWorkOrderId are single values, each numeric board
 * field comes as a nullable Min and Max pair, and PlanNos carries a list of plan numbers beside
 * the single PlanNo.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerOptimizeBoards
{
    public class GetEngineerOptimizeBoardsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// BatchIndex bounds are int here, wider than the short BatchIndex bounds of the
        /// optimisation batch query.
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

        public int? BoardsTypeMin { get; set; }
        public int? BoardsTypeMax { get; set; }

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

        public string Wono { get; set; }
        
        public Guid? EngineerWorkOrderId { get; set; }
        /// <summary>
        /// PlanNos is not initialised, so it is null until a caller assigns a list, and an empty
        /// list and null remain distinct values to whatever reads it.
        /// </summary>
        public List<string> PlanNos { get; set; }
    }
}
