/*
 * Validated input for editing a standard production solution, with the same fields, required
 * markers and length caps as the create DTO. The difference is that the enum properties have no
 * initializers here. An unset enum is therefore the enum's zero value, not the member the create
 * DTO picks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.StandardOrder.StandardWorkOrders;

namespace Fentavan.StandardOrder.StandardProductionSolutions

{
    public class StandardProductionSolutionUpdateDto
    {
        [Required]
        public DateTime ApproveDateTime { get; set; }

        [StringLength(256)]
        public string ApprovePeople { get; set; }

        [StringLength(20)]
        public string BatchPrefix { get; set; }

        public string ColorName { get; set; }

        /// <summary>
        /// FactoryId is a nullable Guid with no attribute, so an edit can carry null for it.
        /// </summary>
        public Guid? FactoryId { get; set; }

        [Required]
        [StringLength(256)]
        public string Handler { get; set; }

        [Required]
        public bool IsApprove { get; set; }

        [Required]
        public bool IsGenerateProductionBatch { get; set; }

        /// <summary>
        /// [Required] on a non-nullable enum never fails. An omitted value becomes
        /// default(WorkOrderOptimizeStatus), which is 0 even if no member has that value.
        /// ProductionType, SolutionStatus and SolutionType behave the same.
        /// </summary>
        [Required]
        public WorkOrderOptimizeStatus OptimizeStatus { get; set; }

        public DateTime? ProductionEndDate { get; set; }

        public DateTime? ProductionStartDate { get; set; }

        [Required]
        public StandardProductionType ProductionType { get; set; }

        [StringLength(256)]
        public string RejectPeople { get; set; }

        /// <summary>
        /// An omitted RejectTime binds as DateTime.MinValue and still passes [Required], as do
        /// ApproveDateTime and SolutionProductionDate.
        /// </summary>
        [Required]
        public DateTime RejectTime { get; set; }

        [Required]
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }

        [Required]
        [StringLength(50)]
        public string SolutionConfigName { get; set; }

        /// <summary>
        /// SolutionNo must be non-blank and at most 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string SolutionNo { get; set; }

        [Required]
        public DateTime SolutionProductionDate { get; set; }

        [Required]
        public StandardSolutionStatusType SolutionStatus { get; set; }

        [Required]
        public StandardSolutionType SolutionType { get; set; }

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

        public decimal? TotalColourArea1 { get; set; }

        public decimal? TotalColourArea2 { get; set; }

        public decimal? TotalColourArea3 { get; set; }

        public decimal? TotalColourArea4 { get; set; }

        public decimal? TotalColourArea5 { get; set; }

        public int? TotalOrderNum { get; set; }

        public float? TotalOrderPartArea { get; set; }

        public int? TotalOrderPartCnt { get; set; }

        public float? TotalOrderPartEdgeLength { get; set; }

    }
}
