/*
 * Holds the editable fields of a fill queue entry, with the same length and Required limits as
 * creation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.OptimizeFillQueues
{
    public class OptimizeFillQueueUpdateDto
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
        /// Priority is a non-nullable int, so Required never rejects it, and a missing value is 0.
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
