/*
 * Validated input for replacing the fields of an existing capacity statistic, matching the create
 * input field for field. A blank or overlong OPCode, OrderId or PlanNo fails validation, while a
 * null batch id is accepted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionBatchCapacityStatistics
{
    /// <summary>
    /// Input for updating a batch capacity statistic; string lengths as
    /// StandardProductionBatchCapacityStatisticConsts.
    /// </summary>
    public class StandardProductionBatchCapacityStatisticUpdateDto
    {
        [Required]
        [StringLength(StandardProductionBatchCapacityStatisticConsts.OPCodeMaxLength)]
        public string OPCode { get; set; }
        [Required]
        [StringLength(StandardProductionBatchCapacityStatisticConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        [Required]
        public decimal PartArea { get; set; }
        [Required]
        public decimal PartMeters { get; set; }
        [Required]
        public decimal PartQty { get; set; }
        /// <summary>
        /// A DateTime is never null, so an omitted BatchCreateDate arrives as DateTime.MinValue and
        /// still passes [Required].
        /// </summary>
        [Required]
        public DateTime BatchCreateDate { get; set; }
        [Required]
        [StringLength(StandardProductionBatchCapacityStatisticConsts.PlanNoMaxLength)]
        public string PlanNo { get; set; }
        public Guid? StandardProductionBatchId { get; set; }
    }
}
