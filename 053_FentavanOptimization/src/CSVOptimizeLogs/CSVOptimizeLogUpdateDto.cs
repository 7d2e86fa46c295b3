/*
 * Carries the changes for an existing optimization log entry, under the same length and required
 * limits as the create input.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizeLogs
{
    public class CSVOptimizeLogUpdateDto
    {
        /// <summary>
        /// Required float fields accept the default of 0, so a missing value is read as 0 instead
        /// of being reported as an error.
        /// </summary>
        [Required]
        public float BoardsUtilization { get; set; }
        public DateTime? EndTime { get; set; }
        public string ExceptionMsg { get; set; }
        [Required]
        public float GeneratePartPerMin { get; set; }
        [StringLength(255)]
        public string Handler { get; set; }
        [StringLength(100)]
        public string ImportPartOptParams { get; set; }
        [StringLength(100)]
        public string ImportPartSawParams { get; set; }
        [StringLength(30)]
        public string IPAddress { get; set; }
        /// <summary>
        /// Unlike the create input, this field has no CSV default. An omitted value leaves the
        /// enum's default value, which Required on a non-nullable enum does not reject.
        /// </summary>
        [Required]
        public OptimizationType OptimizationType { get; set; }
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [StringLength(20)]
        public string UpdateStatus { get; set; }
        public string ImportSourceFileName { get; set; }
        public int ImportSourceFileRows { get; set; }
        public string ImportTargetFileName { get; set; }
        public int ImportTargetFileRows { get; set; }
        public double BoardM2 { get; set; }
        public DateTime? TotalHoursMinuteStr { get; set; }
        public int BoardQtys { get; set; }
        public int PictureQtys { get; set; }
        public int Cycle { get; set; }
        public string BoardsNumStr { get; set; }
        public float Cutlength { get; set; }
    }
}
