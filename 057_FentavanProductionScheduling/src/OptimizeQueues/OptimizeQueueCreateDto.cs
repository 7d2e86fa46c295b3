/*
 * Holds the input for creating an optimize queue record. DataAnnotations attributes require PlanNo
 * and Wono and cap the string lengths, while the enum and type fields carry starting defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.ProductionScheduling.ProductionBatchs;

namespace Fentavan.ProductionScheduling.OptimizeQueues
{
    public class OptimizeQueueCreateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only values, and StringLength caps the text
        /// at the stated number of characters.
        /// </summary>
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
         /// Plain floats, so these arrive as 0 when a caller leaves them out.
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
		/// Both start at the enums' zero value when not set.
		/// </summary>
		public OptimizeStatus OptimizeStatus { get; set; } = 0;
		public OptimizationType OptimizationType { get; set; } = 0;
		public string OptimizationKind { get; set; }
		public string OptimizationEngine { get; set; }
        /// <summary>
        /// Defaults to Official, so a caller must set it explicitly to create any other queue type.
        /// </summary>
        public virtual OptimizeQueueType OptimizeQueueType { get; set; } = OptimizeQueueType.Official;
        public virtual string CuttingRule { get; set; } = null;

    }
}
