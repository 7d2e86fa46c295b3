/*
 * Output shape for a production solution order. It combines the Guid Id and audit fields of
 * AuditedEntityDto<Guid> with the order's identifiers, progress flags and their timestamps, colour
 * fields and reject details. No validation attributes are attached.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ProductionSolutionOrders
{
    public class ProductionSolutionOrderDto : AuditedEntityDto<Guid>
    {
        public string OrderName { get; set; }
        public string FactoryCode { get; set; }
        public string SolutionConfigCode { get; set; }
        public Guid? OrderId { get; set; }
        public Guid? ProductionSolutionConfigId { get; set; }
        /// <summary>
        /// Each completion or confirmation flag has a matching nullable timestamp below. The flag
        /// and its time are separate fields, so nothing here keeps them consistent.
        /// </summary>
        public bool IsCompleteProductionSolution { get; set; }
        public bool IsConfirmBatch { get; set; }
        public bool IsCompleteBatch { get; set; }
        public DateTime? CompleteProductionSolutionDateTime { get; set; }
        public bool IsCompleteOrderPool { get; set; }
        public DateTime? CompleteOrderPoolDateTime { get; set; }
        public DateTime? ConfirmBatchDateTime { get; set; }
        public DateTime? CompleteBatchDateTime { get; set; }
        public bool IsCompleteWorkOrder { get; set; }
        public DateTime? CompleteWorkOrderDateTime { get; set; }
        public string SolutionOrderColour1 { get; set; }
        public string SolutionOrderColour2 { get; set; }
        public string SolutionOrderColour3 { get; set; }
        public string SolutionOrderColour4 { get; set; }
        public string SolutionOrderColour5 { get; set; }
        public DateTime? ProductDate { get; set; }
        /// <summary>
        /// IsDeleted is a plain field here, distinct from the audit fields the base class adds.
        /// </summary>
        public bool IsDeleted { get; set; }
        public PriorityColor PriorityColor { get; set; }
        public string Single { get; set; }
        public string WSCode { get; set; }
        public virtual bool IsRejectProductionSolution { get; set; }
        public virtual DateTime? RejectProductionSolutionDate { get; set; }
        public virtual string RejectProductionSolutionHandler { get; set; }
    }
}
