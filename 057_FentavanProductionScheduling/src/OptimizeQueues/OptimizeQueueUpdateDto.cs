/*
 * Defines the payload for changing an optimize-queue record: required PlanNo and Wono, status and
 * timing values, import file details and optimization settings. String limits range from 20
 * characters for UpdateStatus to 4000 for ExceptionMsg. OptimizationKind, OptimizationEngine and
 * CuttingRule carry no StringLength, so they get no length check here.
 */
namespace Fentavan.ProductionScheduling.OptimizeQueues
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Fentavan.ProductionScheduling.ProductionBatchs;

    public class OptimizeQueueUpdateDto
    {

        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        [Required]
        [StringLength(30)]
        public string Wono { get; set; }

        public DateTime? UpdateTime { get; set; }

        [StringLength(20)]
        public string UpdateStatus { get; set; }

        [StringLength(4000)]
        public string ExceptionMsg { get; set; }

        [StringLength(30)]
        public string IpAddress { get; set; }

        [StringLength(200)]
        public string OpCode { get; set; }

        [StringLength(50)]
        public string ImportPartOptParams { get; set; }

        [StringLength(50)]
        public string ImportPartSawParams { get; set; }

        /// <summary>
        /// These floats are non-nullable, so an omitted value arrives as 0 instead of null.
        /// </summary>
        public float BoardsUtilization { get; set; }

        public float GeneratePartPerMin { get; set; }

        [StringLength(200)]
        public string ImportSourceFileName { get; set; }

        public int? ImportSourceFileRows { get; set; }

        public DateTime? ImportSourceFileDateTime { get; set; }

        [StringLength(200)]
        public string ImportTargetFileName { get; set; }

        public int? ImportTargetFileRows { get; set; }

        public DateTime? ImportTargetFileDateTime { get; set; }

        /// <summary>
        /// OptimizeStatus and OptimizationType are not nullable, so an omitted value takes the
        /// type's default.
        /// </summary>
        public OptimizeStatus OptimizeStatus { get; set; }

        public OptimizationType OptimizationType { get; set; }

        public DateTime? StartTime { get; set; }

        public string OptimizationKind { get; set; }

        public string OptimizationEngine { get; set; }

        /// <summary>
        /// Marked virtual, so a derived class can override these two properties.
        /// </summary>
        public virtual OptimizeQueueType OptimizeQueueType { get; set; }
        public virtual string CuttingRule { get; set; }
    }
}
