/*
 * Input for enqueuing a fill optimization: plan number, file name, FileData text with no length
 * limit, the state, a utilization rate and three nullable fill flags.
 */
using Fentavan.Optimization.CsvMultitaskOptimizations;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.FillOptimizationQueues
{
    public class FillOptimizationQueueCreateDto 
    {
        [StringLength(255)]
        public  string PlanNo { get; set; }
        [StringLength(255)]
        public  string FileName { get; set; }
        public  string FileData { get; set; }
        /// <summary>
        /// Uses the same Enum.GetValues-based default as the log create DTO, giving the
        /// lowest-valued OptimizeState member unless the caller sets one.
        /// </summary>
        public  OptimizeState OptimizeState { get; set; } = ((OptimizeState[])Enum.GetValues(typeof(OptimizeState)))[0];


        public  string ExcetpionMsg { get; set; }
        public  float UtilizationRate { get; set; }
        public  bool? IsFillCPart { get; set; }
        public  bool? IsFillStrip { get; set; }
        public  bool? IsFillStandard { get; set; }
    }
}
