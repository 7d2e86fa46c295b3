/*
 * Input shape for changing a production solution order, with the same fields and length rules as
 * the create input. OrderName stays required, so every update must resend a name of 1 to 30
 * characters even when only a flag changes. Booleans and the enum are not nullable, so an omitted
 * one arrives as false or as the enum's zero value.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ProductionSolutionOrders
{
    public class ProductionSolutionOrderUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderName { get; set; }
        [StringLength(20)]
        public string FactoryCode { get; set; }
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// Both links are nullable Guids, so null is allowed for either.
        /// </summary>
        public Guid? OrderId { get; set; }
        public Guid? ProductionSolutionConfigId { get; set; }
        /// <summary>
        /// Progress flags and their timestamps are independent fields, and setting a flag does not
        /// fill in its time here.
        /// </summary>
        public bool IsCompleteProductionSolution { get; set; }
        public bool IsCompleteOrderPool { get; set; }
        public DateTime? CompleteOrderPoolDateTime { get; set; }
        public virtual bool IsConfirmBatch { get; set; }
        public virtual bool IsCompleteBatch { get; set; }
        public DateTime? CompleteProductionSolutionDateTime { get; set; }
        public DateTime? ConfirmBatchDateTime { get; set; }
        public DateTime? CompleteBatchDateTime { get; set; }
        public virtual bool IsCompleteWorkOrder { get; set; }
        public DateTime? CompleteWorkOrderDateTime { get; set; }
        public string SolutionOrderColour1 { get; set; }
        public string SolutionOrderColour2 { get; set; }
        public string SolutionOrderColour3 { get; set; }
        public string SolutionOrderColour4 { get; set; }
        public string SolutionOrderColour5 { get; set; }
        public DateTime? ProductDate { get; set; }
        public bool IsDeleted { get; set; }
        public PriorityColor PriorityColor { get; set; }
        public string Single { get; set; }
        public string WSCode { get; set; }
        public virtual bool IsRejectProductionSolution { get; set; }
        public virtual DateTime? RejectProductionSolutionDate { get; set; }
        public virtual string RejectProductionSolutionHandler { get; set; }
    }
}
