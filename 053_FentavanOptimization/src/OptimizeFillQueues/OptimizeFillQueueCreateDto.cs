/*
 * Holds the input for a new fill queue entry. The plan number, file name and CSV path must be
 * non-empty strings of at most 200 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.OptimizeFillQueues
{
    public class OptimizeFillQueueCreateDto
    {
        [Required]
        [StringLength(200)]
        public string PlanNo { get; set; }

        [Required]
        [StringLength(200)]
        public string FileName { get; set; }

        [Required]
        [StringLength(200)]
        public string CsvFilePath { get; set; }

        /// <summary>
        /// Required never fails on a non-nullable int, so an omitted priority arrives as 0 and
        /// passes.
        /// </summary>
        [Required]
        public int Priority { get; set; }

        [StringLength(200)]
        public string UpdateStatus { get; set; }

        [StringLength(4000)]
        public string ExceptionMsg { get; set; }

        public Boolean IsFill { get; set; }

        public Boolean IsOptimize { get; set; }

    }
}
