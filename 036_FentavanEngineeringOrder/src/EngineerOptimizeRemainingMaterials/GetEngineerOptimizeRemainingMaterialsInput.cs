/*
 * Holds the paging, sorting and filter values for listing remaining-material records. It has a
 * free-text FilterText, a text field for each string column, a nullable Min/Max pair for each
 * numeric column, and a list of plan numbers alongside the single PlanNo.
 */
using System;
using Volo.Abp.Application.Dtos;
 using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerOptimizeRemainingMaterials
{
    public class GetEngineerOptimizeRemainingMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// The bounds are nullable even though the record's numbers are not, so an unset bound can
        /// be told apart from a bound of 0.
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

        public string OptimizeParameter { get; set; }
        public string PictureDescription { get; set; }
        public string PlanNo { get; set; }

        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }

        public double? RemainingBoardsTotalCostMin { get; set; }
        public double? RemainingBoardsTotalCostMax { get; set; }

        public string RemainingMaterialCode { get; set; }
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
        /// <summary>
        /// The constructor does not create this list, so it stays null unless the caller sends one.
        /// </summary>
        public List<string> PlanNos { get; set; }

        /// <summary>
        /// Sets nothing, so all filters start as null.
        /// </summary>
        public GetEngineerOptimizeRemainingMaterialsInput()
        {


        }
    }
}
