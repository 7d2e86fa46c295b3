/*
 * Carries the fields for creating one hardware line of an optimization: material name and size,
 * order and plan identifiers, and a quantity.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizeProcessHardwares
{
    public class EngineerOptimizeProcessHardwareCreateDto
    {
        [StringLength(100)]
        public string MaterialName { get; set; }
        [StringLength(100)]
        public string MaterialSize { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        /// <summary>
        /// Qty is a non-nullable int, so Required always passes and an omitted quantity arrives as
        /// 0.
        /// </summary>
        [Required]
        public int Qty { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
    }
}
