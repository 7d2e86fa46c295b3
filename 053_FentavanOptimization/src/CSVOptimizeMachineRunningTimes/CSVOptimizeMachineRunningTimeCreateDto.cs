/*
 * Carries the input for creating one machine running-time row of a batch. BatchIndex is marked
 * Required, but as a non-nullable short it cannot fail, because an omitted value is 0. PlanNo must
 * be a non-empty string of at most 100 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizeMachineRunningTimes
{
    public class CSVOptimizeMachineRunningTimeCreateDto
    {
        [Required]
        public short BatchIndex { get; set; }
        [StringLength(200)]
        public string Description { get; set; }
        public int? Line { get; set; }
        [StringLength(100)]
        public string OptimizeParameter { get; set; }
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        public double? Processing { get; set; }
        public int? Qty { get; set; }
        public int? Qty2 { get; set; }
        public double? SawMachines { get; set; }

    }
}
