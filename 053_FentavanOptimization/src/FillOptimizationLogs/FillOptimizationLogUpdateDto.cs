/*
 * Input for changing a fill-optimization log. It lists the same seventeen values as the create
 * DTO, with the same 255-character caps on PlanNo and FileName.
 */
using Fentavan.Optimization.CsvMultitaskOptimizations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.FillOptimizationLogs
{
    public class FillOptimizationLogUpdateDto 
    {
        [StringLength(255)]
        public string PlanNo { get; set; }
        [StringLength(255)]
        public string FileName { get; set; }
        /// <summary>
        /// Unlike the create DTO, this has no default. Because the type is not nullable, a request
        /// that leaves it out binds the enum's zero value rather than an empty state.
        /// </summary>
        public OptimizeState OptimizeState { get; set; }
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
