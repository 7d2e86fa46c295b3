/*
 * Defines the payload for creating a process-hardware record. PlanNo and Wono are required, and
 * each other string is capped by StringLength.
 */
namespace Fentavan.ProductionScheduling.OptimizeProcessHardwares
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class OptimizeProcessHardwareCreateDto
    {

        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        [Required]
        [StringLength(30)]
        public string Wono { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        [StringLength(100)]
        public string MaterialName { get; set; }

        [StringLength(100)]
        public string MaterialSize { get; set; }

        /// <summary>
        /// Qty is a plain int, so an omitted value arrives as 0, and no range rule stops zero or
        /// negative counts.
        /// </summary>
        public int Qty { get; set; }

        [StringLength(30)]
        public string OptimizeParameter { get; set; }

        public Guid? WorkOrderId { get; set; }
    }
}
