/*
 * Carries the input for creating one optimization queue entry for a plan. It holds the cutting
 * rule, import parameters, IP address, status fields and Priority; PlanNo is the only required
 * string.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Fentavan.Optimization.CSVOptimizeQueues
{
    public class CSVOptimizeQueueCreateDto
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
        /// Enum.GetValues returns members sorted by their underlying value, so each enum default is
        /// the member with the smallest value, not necessarily the first one declared. First throws
        /// if the enum has no members.
        /// </summary>
        [Required]
        public OptimizationType OptimizationType { get; set; } = Enum.GetValues(typeof(OptimizationType)).Cast<OptimizationType>().First();
        [Required]
        public OptimizeStatus OptimizeStatus { get; set; } = Enum.GetValues(typeof(OptimizeStatus)).Cast<OptimizeStatus>().First();
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        public DateTime? StartTime { get; set; }
        [StringLength(20)]
        public string UpdateStatus { get; set; }
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// Priority has no attribute, so an omitted value binds as 0.
        /// </summary>
        public int Priority { get; set; }

    }
}
