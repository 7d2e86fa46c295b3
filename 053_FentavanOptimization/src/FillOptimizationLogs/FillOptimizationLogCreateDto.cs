/*
 * Input for recording one fill-optimization run: plan and file identity, outcome state, timing,
 * flags and counts for the three fill kinds, and board utilization figures. Only PlanNo and
 * FileName are length-limited, to 255 characters each.
 */
using Fentavan.Optimization.CsvMultitaskOptimizations;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.FillOptimizationLogs
{
    public class FillOptimizationLogCreateDto
    {
        [StringLength(255)]
        public string PlanNo { get; set; }
        [StringLength(255)]
        public string FileName { get; set; }
        /// <summary>
        /// Defaults to the first element of Enum.GetValues, which sorts members by underlying value
        /// rather than by declaration order. A caller that never sets the state therefore gets the
        /// lowest-valued OptimizeState member.
        /// </summary>
        public OptimizeState OptimizeState { get; set; } = ((OptimizeState[])Enum.GetValues(typeof(OptimizeState)))[0];
        public string ExceptionMsg { get; set; }
        public float UtilizationRate { get; set; }
        public DateTime? StartOptimizateTime { get; set; }
        public DateTime? EndOptimizateTime { get; set; }
        public double? OptimizateTime { get; set; }
        public bool? IsFillCPart { get; set; }
        public int FillCPartNum { get; set; }
        public bool? IsFillStrip { get; set; }
        public int FillStripNum { get; set; }
        public bool? IsFillStandard { get; set; }
        public int FillStandardNum { get; set; }
        public decimal BoardsUtilizationFillAfter { get; set; }
        public decimal BoardsUtilizationFillBefore { get; set; }
        public decimal BoardsUtilizationDIF { get; set; }
    }
}
