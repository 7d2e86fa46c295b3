/*
 * Holds replacement values for a machine running time record, with the same fields, nullability
 * and length limits as OptimizeMachineRunningTimeCreateDto.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeMachineRunningTimes
{
    public class OptimizeMachineRunningTimeUpdateDto
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        /// <summary>
        /// Unlike the other numbers here, BatchIndex is not nullable and arrives as 0 when omitted.
        /// </summary>
        public short BatchIndex { get; set; }
        public int? Qty { get; set; }
        [StringLength(200)]
        public string Description { get; set; }
        public int? Qty2 { get; set; }
        public double? SawMachines { get; set; }
        public double? Processing { get; set; }
        public int? Line { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
    }
}
