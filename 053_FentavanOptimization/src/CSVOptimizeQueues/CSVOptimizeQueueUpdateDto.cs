/*
 * Carries replacement values for an existing queue entry, with the same fields and length limits
 * as the create input.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizeQueues
{
    public class CSVOptimizeQueueUpdateDto
    {
        [StringLength(100)]
        public string CuttingRule { get; set; }
        [StringLength(4000)]
        public string ExceptionMsg { get; set; }
        [StringLength(50)]
        public string ImportPartOptParams { get; set; }
        [StringLength(50)]
        public string ImportPartSawParams { get; set; }
        [StringLength(30)]
        public string IpAddress { get; set; }
        /// <summary>
        /// Unlike in the create input, these enums have no initializer, so they default to the
        /// value 0, which need not be a defined member. Required never fails on them.
        /// </summary>
        [Required]
        public OptimizationType OptimizationType { get; set; }
        [Required]
        public OptimizeStatus OptimizeStatus { get; set; }
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        public DateTime? StartTime { get; set; }
        [StringLength(20)]
        public string UpdateStatus { get; set; }
        public DateTime? UpdateTime { get; set; }
        public int Priority { get; set; }
    }
}
