/*
 * Carries the input for creating one optimization log entry. Its data annotations set the limits
 * that annotation-based validation checks, namely required fields and maximum string lengths.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizeLogs
{
    public class CSVOptimizeLogCreateDto
    {
        /// <summary>
        /// A [Required] attribute on a non-nullable float is met by its default of 0. An omitted
        /// value therefore arrives as 0 instead of failing validation, and the same holds for the
        /// other required value-type fields.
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
        /// The default is CSV, so a caller that omits this value creates a CSV log entry.
        /// </summary>
        [Required]
        public OptimizationType OptimizationType { get; set; } = OptimizationType.CSV;
        /// <summary>
        /// Required rejects a null, empty or whitespace-only plan number, and StringLength caps it
        /// at 100 characters. The other StringLength fields still accept null.
        /// </summary>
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
