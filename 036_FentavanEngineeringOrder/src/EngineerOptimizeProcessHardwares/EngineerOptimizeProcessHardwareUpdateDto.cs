/*
 * Carries the replacement values for an existing hardware line, with the same fields and limits as
 * the create DTO and no Id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizeProcessHardwares
{
    public class EngineerOptimizeProcessHardwareUpdateDto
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
        /// Required on a non-nullable int always passes, so a missing Qty becomes 0.
        /// </summary>
        [Required]
        public int Qty { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
    }
}
