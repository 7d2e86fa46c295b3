/*
 * Input for creating a production batch, checked by DataAnnotations before use. [Required] strings
 * reject null, empty or whitespace, and StringLength caps each string. BatchStatus and
 * SolutionType come from the ProductionScheduling namespace. Nullable members are optional and may
 * be left null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.ProductionScheduling.ProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionBatches
{
    public class StandardProductionBatchCreateDto
    {
        /// <summary>
        /// [Required] on a non-nullable value cannot fail, since the value is never null; this
        /// covers this member and the bools, ints and dates below. An omitted one arrives at its
        /// default.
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
        /// Nullable flags keep null apart from false, so leaving one out is distinguishable from
        /// setting it off.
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
        /// Lock time and LockPeople are both optional and are validated on their own, independent
        /// of IsLock.
        /// </summary>
        public DateTime? LockDateTime { get; set; }
        [StringLength(256)]
        public string LockPeople { get; set; }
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
        /// Each production date is checked on its own; this type does not compare the start with
        /// the end.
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
        /// Solution config code and solution number cap at 40 characters, and the config name at
        /// 50.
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
        /// Five optional colour totals, each at most 80 characters.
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
        /// Order totals are nullable and carry no range checks, so zero or negative values pass
        /// validation.
        /// </summary>
        public int? TotalOrderNum { get; set; }
        
        public float? TotalOrderPartArea { get; set; }
        
        public int? TotalOrderPartCnt { get; set; }
        
        public float? TotalOrderPartEdgeLength { get; set; }

        /// <summary>
        /// Optional link to a production solution by Guid.
        /// </summary>
        public Guid? StandardProductionSolutionId { get; set; }
    }
}
