/*
 * Carries the query for listing optimize queue records: paging and sorting come from the ABP base
 * request, and a free-text filter and exact-value fields narrow the rows. Paired Min/Max
 * properties give ranges for times, utilization, part rates and file row counts.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.ProductionScheduling.ProductionBatchs;

namespace Fentavan.ProductionScheduling.OptimizeQueues
{
    public class GetOptimizeQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string Wono { get; set; }
        /// <summary>
        /// Each Min/Max bound is nullable, so a caller can send one side, both, or neither.
        /// </summary>
        public DateTime? UpdateTimeMin { get; set; }
        public DateTime? UpdateTimeMax { get; set; }
        public string UpdateStatus { get; set; }
        public string ExceptionMsg { get; set; }
         public string IpAddress { get; set; }
         public string OpCode { get; set; }
         public string ImportPartOptParams { get; set; }
         public string ImportPartSawParams { get; set; }
         public float? BoardsUtilizationMin { get; set; }
         public float? BoardsUtilizationMax { get; set; }
         public float? GeneratePartPerMinMin { get; set; }
         public float? GeneratePartPerMinMax { get; set; }
         public string ImportSourceFileName { get; set; }
         public int? ImportSourceFileRowsMin { get; set; }
         public int? ImportSourceFileRowsMax { get; set; }
         public DateTime? ImportSourceFileDateTimeMin { get; set; }
         public DateTime? ImportSourceFileDateTimeMax { get; set; }
         public string ImportTargetFileName { get; set; }
         public int? ImportTargetFileRowsMin { get; set; }
         public int? ImportTargetFileRowsMax { get; set; }
         public DateTime? ImportTargetFileDateTimeMin { get; set; }
         public DateTime? ImportTargetFileDateTimeMax { get; set; }
		public string OptimizationKind { get; set; }
		public string OptimizationEngine { get; set; }
		/// <summary>
		/// Not nullable, unlike the range bounds, so a request that omits it carries the enum's
		/// zero value rather than null.
		/// </summary>
		public OptimizeStatus OptimizeStatus { get; set; }
        /// <summary>
        /// Set explicitly to the enum's zero value, while the create and read DTOs default to
        /// Official.
        /// </summary>
        public virtual OptimizeQueueType OptimizeQueueType { get; set; } = 0;

    }
}
