/*
 * Returns one production solution order with the same members as the create and update DTOs, plus
 * Id and audit fields from AuditedEntityDto<Guid>. It has no validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductionSolutionOrders
{
    public class CatalogProductionSolutionOrderDto : AuditedEntityDto<Guid>
    {
        public DateTime? CompleteBatchDateTime { get; set; }
        public DateTime? CompleteProductionSolutionDateTime { get; set; }
        public DateTime? CompleteWorkOrderDateTime { get; set; }
        public DateTime? ConfirmBatchDateTime { get; set; }
        public string FactoryCode { get; set; }
        public Guid? FactoryId { get; set; }
        /// <summary>
        /// Status flags are non-nullable here, while the list query uses bool? for the same names
        /// so a request can leave them unset.
        /// </summary>
        public bool IsCompleteBatch { get; set; }
        public bool IsCompleteProductionSolution { get; set; }
        public bool IsCompleteWorkOrder { get; set; }
        public bool IsConfirmBatch { get; set; }
        public string OrderName { get; set; }
        public int PriorityColor { get; set; }
        public DateTime? ProductDate { get; set; }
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
        /// Only the order's Guid is carried.
        /// CatalogProductionSolutionOrderWithNavigationPropertiesDto pairs this DTO with the full
        /// CatalogProductOrderDto.
        /// </summary>
        public Guid? CatalogProductOrderId { get; set; }
    }
}
