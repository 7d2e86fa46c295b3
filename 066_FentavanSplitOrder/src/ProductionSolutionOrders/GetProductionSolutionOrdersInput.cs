/*
 * Query input for listing production solution orders, adding optional criteria to the ABP paging
 * and sorting fields. Numeric and date criteria come as nullable Min and Max pairs and flags as
 * nullable booleans. It carries both a single OrderId Guid and an OrderIds list held as strings.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.ProductionSolutionOrders
{
    public class GetProductionSolutionOrdersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderName { get; set; }
        public DateTime? ProductionDateMin { get; set; }
        public DateTime? ProductionDateMax { get; set; }
        public int? SolutionStatusMin { get; set; }
        public int? SolutionStatusMax { get; set; }
        /// <summary>
        /// These bounds are floats, unlike the int bounds used for status, counts and time.
        /// </summary>
        public float? ProductionSolutionOrderCntMin { get; set; }
        public float? ProductionSolutionOrderCntMax { get; set; }
        public int? OrderCompleteStatusMin { get; set; }
        public int? OrderCompleteStatusMax { get; set; }
        public int? OrderCntMin { get; set; }
        public int? OrderCntMax { get; set; }
        public float? OrderAreaMin { get; set; }
        public float? OrderAreaMax { get; set; }
        public int? ProductionTimeMin { get; set; }
        public int? ProductionTimeMax { get; set; }
        public bool? IsShip { get; set; }
        public string OrderSolutionNo { get; set; }
        public int? FactoryIdMin { get; set; }
        public int? FactoryIdMax { get; set; }
        public string FactoryCode { get; set; }
        /// <summary>
        /// Five separate colour fields, each an optional plain string.
        /// </summary>
        public string SolutionOrderColour1 { get; set; }
        public string SolutionOrderColour2 { get; set; }
        public string SolutionOrderColour3 { get; set; }
        public string SolutionOrderColour4 { get; set; }
        public string SolutionOrderColour5 { get; set; }
        public string SolutionNo { get; set; }
        public Guid? OrderId { get; set; }
        public Guid? ProductionSolutionConfigId { get; set; }
        public string SolutionConfigCode { get; set; }
        public bool? IsCreateProductionSolution { get; set; }
        public bool? IsCompleteProductionSolution { get; set; }
        public List<string> OrderIds { get; set; }
        /// <summary>
        /// Not nullable, so it is always sent and is false unless set. Its name differs from the
        /// IsDeleted field on the order DTOs.
        /// </summary>
        public bool IsDelete { get; set; }
        public GetProductionSolutionOrdersInput()
        {
        }
    }
}
