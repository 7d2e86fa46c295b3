/*
 * Holds the paging, sorting and filter values for listing hardware lines: a free-text FilterText,
 * one text field for each string column, and a nullable QtyMin/QtyMax pair.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOptimizeProcessHardwares
{
    public class GetEngineerOptimizeProcessHardwaresInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MaterialName { get; set; }
        public string MaterialSize { get; set; }
        public string OptimizeParameter { get; set; }
        public string OrderId { get; set; }
        public string PlanNo { get; set; }

        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }

        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }

        /// <summary>
        /// Sets nothing, so every filter starts as null.
        /// </summary>
        public GetEngineerOptimizeProcessHardwaresInput()
        {


        }
    }
}
