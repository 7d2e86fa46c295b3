/*
 * Holds replacement values for an optimization log entry, with the same properties and validation
 * limits as OptimizeLogCreateDto. The entry's Id is not a property of this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.ProductionScheduling.ProductionBatchs;

namespace Fentavan.ProductionScheduling.OptimizeLogs
{
    public class OptimizeLogUpdateDto
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        /// <summary>
        /// Handle has no Required or length attribute, unlike PlanNo and Wono around it.
        /// </summary>
        public string Handle { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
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
