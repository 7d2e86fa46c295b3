/*
 * Holds the full set of new values for a production solution order, member for member the same as
 * CatalogProductionSolutionOrderCreateDto with the same length caps. A change to one set of rules
 * needs the same change in the other.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductionSolutionOrders
{
    public class CatalogProductionSolutionOrderUpdateDto
    {
        /// <summary>
        /// A null timestamp here cannot be told apart from an omitted one, since both deserialize
        /// to null.
        /// </summary>
        public DateTime? CompleteBatchDateTime { get; set; }
        public DateTime? CompleteProductionSolutionDateTime { get; set; }
        public DateTime? CompleteWorkOrderDateTime { get; set; }
        public DateTime? ConfirmBatchDateTime { get; set; }
        [StringLength(20)]
        public string FactoryCode { get; set; }
        public Guid? FactoryId { get; set; }
        /// <summary>
        /// Omitted flags arrive as false and pass [Required], so this DTO cannot tell an omitted
        /// flag from an explicit false.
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
        /// <summary>
        /// CatalogProductOrderId is optional; null is valid here.
        /// </summary>
        public Guid? CatalogProductOrderId { get; set; }
    }
}
