/*
 * Input for changing a queued item, with the same nine values as the create DTO. Only PlanNo and
 * FileName are capped at 255 characters; FileData and ExcetpionMsg are unbounded.
 */
using Fentavan.Optimization.CsvMultitaskOptimizations;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.FillOptimizationQueues
{
    public class FillOptimizationQueueUpdateDto 
    {
        [StringLength(255)]
        public string PlanNo { get; set; }
        [StringLength(255)]
        public string FileName { get; set; }
        public string FileData { get; set; }
        /// <summary>
        /// Has no default, so leaving the state out binds the enum's zero value.
        /// </summary>
        public OptimizeState OptimizeState { get; set; }
        public string ExcetpionMsg { get; set; }
        public float UtilizationRate { get; set; }
        public bool? IsFillCPart { get; set; }
        public bool? IsFillStrip { get; set; }
        public bool? IsFillStandard { get; set; }
    }
}
