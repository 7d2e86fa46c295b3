/*
 * Query input for listing production solution orders, with paging and sorting from
 * PagedAndSortedResultRequestDto. Each date and PriorityColor has a Min and Max pair, status flags
 * are bool?, and ids are Guid?, so every criterion can be left null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductionSolutionOrders
{
    public class GetCatalogProductionSolutionOrdersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        /// <summary>
        /// Min and Max are separate nullable values. Nothing here checks that Min is not later than
        /// Max, so a request may give one bound, both, or neither.
        /// </summary>
        public DateTime? CompleteBatchDateTimeMin { get; set; }
        public DateTime? CompleteBatchDateTimeMax { get; set; }
        public DateTime? CompleteProductionSolutionDateTimeMin { get; set; }
        public DateTime? CompleteProductionSolutionDateTimeMax { get; set; }
        public DateTime? CompleteWorkOrderDateTimeMin { get; set; }
        public DateTime? CompleteWorkOrderDateTimeMax { get; set; }
        public DateTime? ConfirmBatchDateTimeMin { get; set; }
        public DateTime? ConfirmBatchDateTimeMax { get; set; }
        public string FactoryCode { get; set; }
        public Guid? FactoryId { get; set; }
        /// <summary>
        /// bool? lets a request leave a flag null as well as send true or false, unlike the plain
        /// bool on the DTOs.
        /// </summary>
        public bool? IsCompleteBatch { get; set; }
        public bool? IsCompleteProductionSolution { get; set; }
        public bool? IsCompleteWorkOrder { get; set; }
        public bool? IsConfirmBatch { get; set; }
        public string OrderName { get; set; }
        /// <summary>
        /// PriorityColor bounds are int?, so 0 is a real bound distinct from leaving the bound
        /// unset.
        /// </summary>
        public int? PriorityColorMin { get; set; }
        public int? PriorityColorMax { get; set; }
        public DateTime? ProductDateMin { get; set; }
        public DateTime? ProductDateMax { get; set; }
        public Guid? ProductionSolutionConfigId { get; set; }
        public string Single { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionOrderColour1 { get; set; }
        public string SolutionOrderColour2 { get; set; }
        public string SolutionOrderColour3 { get; set; }
        public string SolutionOrderColour4 { get; set; }
        public string SolutionOrderColour5 { get; set; }
        public Guid? WorkShopId { get; set; }
        public string WSCode { get; set; }
        /// <summary>
        /// A single nullable Guid; unlike the date members it has no Min and Max pair.
        /// </summary>
        public Guid? CatalogProductOrderId { get; set; }
    }
}
