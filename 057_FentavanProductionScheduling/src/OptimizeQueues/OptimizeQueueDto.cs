/*
 * Returns an optimize queue record to callers; the ABP AuditedEntityDto base adds the Guid Id plus
 * creation and last-modification times and user ids.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.ProductionScheduling.ProductionBatchs;

namespace Fentavan.ProductionScheduling.OptimizeQueues
{
    public class OptimizeQueueDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string Wono { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string UpdateStatus { get; set; }
        public string ExceptionMsg { get; set; }
        public string IpAddress { get; set; }
        public string OpCode { get; set; }
        public string ImportPartOptParams { get; set; }
        public string ImportPartSawParams { get; set; }
        /// <summary>
        /// Non-nullable, so these read 0 rather than null when unset.
        /// </summary>
        public float BoardsUtilization { get; set; }
        public float GeneratePartPerMin { get; set; }
        public string ImportSourceFileName { get; set; }
        public int? ImportSourceFileRows { get; set; }
        public DateTime? ImportSourceFileDateTime { get; set; }
        public string ImportTargetFileName { get; set; }
        public int? ImportTargetFileRows { get; set; }
        public DateTime? ImportTargetFileDateTime { get; set; }
		public OptimizeStatus OptimizeStatus { get; set; }
		public OptimizationType OptimizationType { get; set; }
		/// <summary>
		/// StartTime appears only on this output type and not on the create input, so creation
		/// cannot set it.
		/// </summary>
		public DateTime? StartTime { get; set; }
		public string OptimizationKind { get; set; }
		public string OptimizationEngine { get; set; }
        /// <summary>
        /// Defaults to Official like the create input, so an instance built without any values
        /// still reports Official.
        /// </summary>
        public virtual OptimizeQueueType OptimizeQueueType { get; set; } = OptimizeQueueType.Official;
        public virtual string CuttingRule { get; set; }
    }
}
