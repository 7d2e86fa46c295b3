/*
 * Input for updating a production batch, holding the same members and DataAnnotations limits as
 * the create input. The two should stay in step: a limit changed in only one makes update and
 * create accept different data. [Required] strings reject null, empty or whitespace.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.ProductionScheduling.ProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionBatches
{
    public class StandardProductionBatchUpdateDto
    {
        /// <summary>
        /// The blank line has no effect: [Required] still applies to BatchStatus, and on this
        /// non-nullable value it cannot fail.
        /// </summary>
        [Required]
        
        public BatchStatus BatchStatus { get; set; }

        [Required]
        public SolutionType BatchType { get; set; }

        public Guid? FactoryId { get; set; }
        [Required]
        [StringLength(256)]
        public string Handler { get; set; }
        [Required]
        public bool IsContainBoard { get; set; }
        [Required]
        public bool IsContainNoProcessingOffcut { get; set; }
        [Required]
        public bool IsContainProcessingOffcut { get; set; }
        
        /// <summary>
        /// Nullable flags keep null apart from false.
        /// </summary>
        public bool? IsExport { get; set; }
        [Required]
        public bool IsGenerateMR { get; set; }
        [Required]
        public bool IsLock { get; set; }
        [Required]
        public bool IsOptimize { get; set; }
        
        public bool? IsProductionBatchUrgent { get; set; }
        
        public bool? IsRelease { get; set; }
        
        public bool? IsRework { get; set; }
        
        public bool? IsSendFlatSilo { get; set; }
        
        /// <summary>
        /// Lock time and LockPeople are optional and are validated independently of IsLock.
        /// </summary>
        public DateTime? LockDateTime { get; set; }
        [StringLength(256)]
        public string LockPeople { get; set; }
        /// <summary>
        /// Status codes are plain ints with no range check here, so any int passes.
        /// </summary>
        [Required]
        public int MatchSiloStatus { get; set; }
        
        public DateTime? MatchSiloStatusWritedBackDateTime { get; set; }
        [Required]
        public int OptimizationType { get; set; }
        [Required]
        public int OptimizeStatus { get; set; }
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        /// <summary>
        /// End and start dates are each required; this type does not compare them.
        /// </summary>
        [Required]
        public DateTime ProductionEndDate { get; set; }
        [Required]
        public DateTime ProductionStartDate { get; set; }
        [Required]
        public bool ProductionType { get; set; }
        
        public DateTime? ReleaseDate { get; set; }
        [StringLength(256)]
        public string ReleaseHandler { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        [StringLength(50)]
        public string SalesOrderNo { get; set; }
        
        public DateTime? SendDateTime { get; set; }
        [StringLength(256)]
        public string Sender { get; set; }
        
        public DateTime? SendFlatSiloTime { get; set; }
        /// <summary>
        /// Config code and solution number cap at 40 characters, the config name at 50, and PlanNo
        /// above at 40.
        /// </summary>
        [Required]
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        [Required]
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        [Required]
        [StringLength(40)]
        public string SolutionNo { get; set; }
        /// <summary>
        /// Optional colour totals, each at most 80 characters.
        /// </summary>
        [StringLength(80)]
        public string TotalColour1 { get; set; }
        [StringLength(80)]
        public string TotalColour2 { get; set; }
        [StringLength(80)]
        public string TotalColour3 { get; set; }
        [StringLength(80)]
        public string TotalColour4 { get; set; }
        [StringLength(80)]
        public string TotalColour5 { get; set; }
        
        /// <summary>
        /// Totals are nullable and unchecked, so zero or negative values pass.
        /// </summary>
        public int? TotalOrderNum { get; set; }
        
        public float? TotalOrderPartArea { get; set; }
        
        public int? TotalOrderPartCnt { get; set; }
        
        public float? TotalOrderPartEdgeLength { get; set; }

        /// <summary>
        /// Optional production solution Guid.
        /// </summary>
        public Guid? StandardProductionSolutionId { get; set; }
    }
}
