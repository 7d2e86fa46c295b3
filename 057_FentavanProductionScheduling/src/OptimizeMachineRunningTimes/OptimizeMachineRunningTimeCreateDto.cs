/*
 * Holds the values for creating a machine running time record. Only PlanNo and Wono are required,
 * and every numeric field except BatchIndex is nullable, so it can be left empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeMachineRunningTimes
{
    public class OptimizeMachineRunningTimeCreateDto
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        /// <summary>
        /// BatchIndex is a non-nullable short, so an omitted value arrives as 0.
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
