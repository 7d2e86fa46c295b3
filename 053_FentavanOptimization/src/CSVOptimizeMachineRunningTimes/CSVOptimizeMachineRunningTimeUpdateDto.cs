/*
 * Carries the changes for one machine running-time row, under the same limits as the create input.
 * Description allows up to 200 characters, OptimizeParameter and PlanNo up to 100, and PlanNo must
 * be non-empty. The nullable numbers are optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizeMachineRunningTimes
{
    public class CSVOptimizeMachineRunningTimeUpdateDto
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
