/*
 * Carries the query for listing remaining-material records, with ABP paging and sorting, a
 * free-text filter, and exact-match text fields. Nullable Min/Max ranges cover indexes,
 * quantities, board sizes, areas and costs.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.OptimizeRemainingMaterials
{
    public class GetOptimizeRemainingMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string Wono { get; set; }
        /// <summary>
        /// Each Min/Max bound is nullable, so either side can be omitted independently.
        /// </summary>
        public int? BatchIndexMin { get; set; }
        public int? BatchIndexMax { get; set; }
        public int? MaterialIndexMin { get; set; }
        public int? MaterialIndexMax { get; set; }
        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }
        public string RemainingMaterialCode { get; set; }
        public double? BoardsLengthMin { get; set; }
        public double? BoardsLengthMax { get; set; }
        public double? BoardsWidthMin { get; set; }
        public double? BoardsWidthMax { get; set; }
        public int? BoardsOrderQuantityMin { get; set; }
        public int? BoardsOrderQuantityMax { get; set; }
        public double? BoardsAreaM2Min { get; set; }
        public double? BoardsAreaM2Max { get; set; }
        public double? BoardsCostMin { get; set; }
        public double? BoardsCostMax { get; set; }
        public double? BoardsTotalCostMin { get; set; }
        public double? BoardsTotalCostMax { get; set; }
        public double? RemainingBoardsTotalCostMin { get; set; }
        public double? RemainingBoardsTotalCostMax { get; set; }
        public string PictureDescription { get; set; }
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// Nullable so a query need not be tied to one work order.
        /// </summary>
        public Guid? WorkOrderId { get; set; }
        /// <summary>
        /// A list of plan numbers alongside the single PlanNo, for querying several plans in one
        /// request; it starts null, not empty.
        /// </summary>
        public List<string> PlanNos { get; set; }

    }
}
