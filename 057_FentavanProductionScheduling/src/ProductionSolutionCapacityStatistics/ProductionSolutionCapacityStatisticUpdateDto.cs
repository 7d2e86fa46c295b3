/*
 * Carries a solution capacity statistic's new values on update. It has no Id, so the row to change
 * is named outside this object; only the four strings are length-checked.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics
{
    /// <summary>
    /// Create and update input of a solution capacity statistic; string lengths as
    /// ProductionSolutionCapacityStatisticConsts.
    /// </summary>
    public class ProductionSolutionCapacityStatisticUpdateDto
    {
        /// <summary>
        /// Null passes StringLength, so a string left out is not rejected; a value longer than its
        /// constant fails.
        /// </summary>
        [StringLength(ProductionSolutionCapacityStatisticConsts.SolutionNoMaxLength)]
        public string SolutionNo { get; set; }
        [StringLength(ProductionSolutionCapacityStatisticConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        [StringLength(ProductionSolutionCapacityStatisticConsts.OPCodeMaxLength)]
        public string OPCode { get; set; }
        [StringLength(ProductionSolutionCapacityStatisticConsts.OPNameMaxLength)]
        public string OPName { get; set; }
        /// <summary>
        /// Decimal keeps area and metre totals exact; a value left out arrives as 0 and passes.
        /// </summary>
        public decimal PartQty { get; set; }
        public decimal PartArea { get; set; }
        public decimal PartMeters { get; set; }
        /// <summary>
        /// A date left out arrives as DateTime.MinValue, which no attribute here rejects.
        /// </summary>
        public DateTime SolutionCreateDate { get; set; }
        /// <summary>
        /// Nullable, so an update can unlink the statistic from its solution.
        /// </summary>
        public Guid? ProductionSolutionId { get; set; }
    }
}
