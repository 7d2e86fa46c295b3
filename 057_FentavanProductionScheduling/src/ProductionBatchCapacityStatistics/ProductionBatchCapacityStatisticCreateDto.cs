/*
 * Carries what a client sends to create a batch capacity statistic. The four strings are checked
 * against their constants, and null strings pass.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionBatchCapacityStatistics
{
    /// <summary>
    /// Create and update input of a batch capacity statistic; string lengths as
    /// ProductionBatchCapacityStatisticConsts.
    /// </summary>
    public class ProductionBatchCapacityStatisticCreateDto
    {
        [StringLength(ProductionBatchCapacityStatisticConsts.PlanNoMaxLength)]
        public string PlanNo { get; set; }
        [StringLength(ProductionBatchCapacityStatisticConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        [StringLength(ProductionBatchCapacityStatisticConsts.OPCodeMaxLength)]
        public string OPCode { get; set; }
        [StringLength(ProductionBatchCapacityStatisticConsts.OPNameMaxLength)]
        public string OPName { get; set; }
        /// <summary>
        /// Decimal, so fractional quantities, areas and metres are allowed.
        /// </summary>
        public decimal PartQty { get; set; }
        public decimal PartArea { get; set; }
        public decimal PartMeters { get; set; }
        /// <summary>
        /// Not nullable; an omitted date becomes DateTime.MinValue.
        /// </summary>
        public DateTime BatchCreateDate { get; set; }
        /// <summary>
        /// Null leaves the statistic without a production batch id.
        /// </summary>
        public Guid? ProductionBatchId { get; set; }
    }
}
