/*
 * Validated input for creating a standard production solution. Handler, SolutionConfigCode,
 * SolutionConfigName and SolutionNo must be non-blank and within their length caps, other strings
 * are optional but capped, and ColorName has no cap. The four enum properties start at a default
 * computed from their enum's members, and the numeric totals are nullable with no attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fentavan.StandardOrder.StandardWorkOrders;

namespace Fentavan.StandardOrder.StandardProductionSolutions

{
    public class StandardProductionSolutionCreateDto
    {
        /// <summary>
        /// [Required] cannot fail on a non-nullable DateTime: an omitted value binds as
        /// DateTime.MinValue and passes, and RejectTime and SolutionProductionDate behave the same.
        /// </summary>
        [Required]
        public DateTime ApproveDateTime { get; set; }

        [StringLength(256)]
        public string ApprovePeople { get; set; }

        [StringLength(20)]
        public string BatchPrefix { get; set; }

        public string ColorName { get; set; }

        public Guid? FactoryId { get; set; }

        [Required]
        [StringLength(256)]
        public string Handler { get; set; }

        /// <summary>
        /// A bool always has a value, so an omitted IsApprove arrives as false and still passes
        /// [Required].
        /// </summary>
        [Required]
        public bool IsApprove { get; set; }

        [Required]
        public bool IsGenerateProductionBatch { get; set; }

        /// <summary>
        /// Enum.GetValues returns members sorted by their unsigned underlying value, so First()
        /// yields the smallest. For example, members valued 0, 1 and 2 give the 0 member. An enum
        /// with no members would make First() throw InvalidOperationException when the DTO is
        /// constructed.
        /// </summary>
        [Required]
        public WorkOrderOptimizeStatus OptimizeStatus { get; set; } = Enum.GetValues(typeof(WorkOrderOptimizeStatus)).Cast<WorkOrderOptimizeStatus>().ToList().First();

        public DateTime? ProductionEndDate { get; set; }

        public DateTime? ProductionStartDate { get; set; }

        /// <summary>
        /// Same default rule as OptimizeStatus, applied to ProductionType; SolutionStatus and
        /// SolutionType below use it too.
        /// </summary>
        [Required]
        public StandardProductionType ProductionType { get; set; } = Enum.GetValues(typeof(StandardProductionType)).Cast<StandardProductionType>().ToList().First();

        [StringLength(256)]
        public string RejectPeople { get; set; }

        [Required]
        public DateTime RejectTime { get; set; }

        [Required]
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }

        [Required]
        [StringLength(50)]
        public string SolutionConfigName { get; set; }

        [Required]
        [StringLength(30)]
        public string SolutionNo { get; set; }

        [Required]
        public DateTime SolutionProductionDate { get; set; }

        [Required]
        public StandardSolutionStatusType SolutionStatus { get; set; } = Enum.GetValues(typeof(StandardSolutionStatusType)).Cast<StandardSolutionStatusType>().ToList().First();

        [Required]
        public StandardSolutionType SolutionType { get; set; } = Enum.GetValues(typeof(StandardSolutionType)).Cast<StandardSolutionType>().ToList().First();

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
