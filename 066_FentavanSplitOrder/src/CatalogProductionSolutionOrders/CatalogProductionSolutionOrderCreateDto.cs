/*
 * Carries the values for creating a production solution order: four status flags and four nullable
 * timestamps, factory, workshop and config references, five colour strings, and an optional link
 * to a catalog product order. Strings are length-capped, and OrderName must be non-blank and at
 * most 30 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductionSolutionOrders
{
    public class CatalogProductionSolutionOrderCreateDto
    {
        /// <summary>
        /// The timestamps are nullable and set independently of the Is flags below. Nothing here
        /// requires a date when a flag is true.
        /// </summary>
        public DateTime? CompleteBatchDateTime { get; set; }
        public DateTime? CompleteProductionSolutionDateTime { get; set; }
        public DateTime? CompleteWorkOrderDateTime { get; set; }
        public DateTime? ConfirmBatchDateTime { get; set; }
        [StringLength(20)]
        public string FactoryCode { get; set; }
        public Guid? FactoryId { get; set; }
        /// <summary>
        /// [Required] on these bools never fails; an omitted flag arrives as false and passes.
        /// </summary>
        [Required]
        public bool IsCompleteBatch { get; set; }
        [Required]
        public bool IsCompleteProductionSolution { get; set; }
        [Required]
        public bool IsCompleteWorkOrder { get; set; }
        [Required]
        public bool IsConfirmBatch { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderName { get; set; }
        /// <summary>
        /// PriorityColor is an int, so [Required] passes with 0 when the caller omits it.
        /// </summary>
        [Required]
        public int PriorityColor { get; set; }
        public DateTime? ProductDate { get; set; }
        public Guid? ProductionSolutionConfigId { get; set; }
        [StringLength(20)]
        public string Single { get; set; }
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour1 { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour2 { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour3 { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour4 { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour5 { get; set; }
        public Guid? WorkShopId { get; set; }
        [StringLength(50)]
        public string WSCode { get; set; }
        public Guid? CatalogProductOrderId { get; set; }
    }
}
