/*
 * Returns a stored queue entry, with its Id and audit fields from AuditedEntityDto<Guid> and the
 * same fields the create and update inputs carry, Priority included.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizeQueues
{
    public class CSVOptimizeQueueDto : AuditedEntityDto<Guid>
    {
        public string CuttingRule { get; set; }
        /// <summary>
        /// The input types cap ExceptionMsg at 4000 characters, far longer than any other text
        /// field on a queue entry.
        /// </summary>
        public string ExceptionMsg { get; set; }
        public string ImportPartOptParams { get; set; }
        public string ImportPartSawParams { get; set; }
        public string IpAddress { get; set; }
        public OptimizationType OptimizationType { get; set; }
        public OptimizeStatus OptimizeStatus { get; set; }
        public string PlanNo { get; set; }
        public DateTime? StartTime { get; set; }
        public string UpdateStatus { get; set; }
        public DateTime? UpdateTime { get; set; }
        public int Priority { get; set; }
    }
}
