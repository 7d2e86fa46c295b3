/*
 * Holds the values for creating an optimization log entry. PlanNo and Wono are required, with 100
 * and 30 character caps, and ExceptionMsg allows up to 4000 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.ProductionScheduling.ProductionBatchs;

namespace Fentavan.ProductionScheduling.OptimizeLogs
{
    public class OptimizeLogCreateDto
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        /// <summary>
        /// Handle has no validation attribute, so null or any length passes.
        /// </summary>
        public string Handle { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        /// <summary>
        /// Nullable so an entry can be created before an end time is known.
        /// </summary>
        public DateTime? EndTime { get; set; }
        [StringLength(4000)]
        public string ExceptionMsg { get; set; }
        [StringLength(20)]
        public string UpdateStatus { get; set; }
        public OptimizationType OptimizationType { get; set; }
        [StringLength(50)]
        public string ImportPartOptParams { get; set; }
        [StringLength(50)]
        public string ImportPartSawParams { get; set; }
        public float BoardsUtilization { get; set; }
        public float GeneratePartPerMin { get; set; }
        public virtual string IPAddress { get; set; }
    }
}
