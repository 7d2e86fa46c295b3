/*
 * Input shape for creating a production solution order. OrderName is the only required field and
 * is limited to 30 characters, while FactoryCode and SolutionConfigCode are length-capped but
 * optional. Progress is kept as pairs of a boolean flag and a nullable timestamp, such as
 * IsConfirmBatch with ConfirmBatchDateTime. The reject fields follow the same pattern and add a
 * handler name.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ProductionSolutionOrders
{
    public class ProductionSolutionOrderCreateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only names before the length check applies.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderName { get; set; }
        [StringLength(20)]
        public string FactoryCode { get; set; }
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// Both links are nullable Guids, so an order can be created without pointing at an order
        /// or config record.
        /// </summary>
        public Guid? OrderId { get; set; }
        public Guid? ProductionSolutionConfigId { get; set; }
        public bool IsCompleteProductionSolution { get; set; }
        public virtual bool IsConfirmBatch { get; set; }
        public virtual bool IsCompleteBatch { get; set; }
        public bool IsCompleteOrderPool { get; set; }
        public DateTime? CompleteOrderPoolDateTime { get; set; }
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
