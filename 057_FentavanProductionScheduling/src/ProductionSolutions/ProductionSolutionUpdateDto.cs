/*
 * Input for editing a production solution header, with the same fields and length caps as the
 * create DTO. Unlike the create DTO, SolutionStatus, SolutionType and ProductionType have no
 * initializer, so an unset value holds the enum's zero value. OptimizeStatus keeps the
 * lowest-value default.
 */
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.SplitOrder.Orders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public class ProductionSolutionUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string SolutionNo { get; set; }
        /// <summary>
        /// Enums are value types, so [Required] never rejects an omitted value here. The value is
        /// the enum's zero, which need not be a declared member.
        /// </summary>
        [Required]
        public SolutionStatusType SolutionStatus { get; set; }
        [Required]
        public SolutionType SolutionType { get; set; }
        [Required]
        [StringLength(30)]
        public string Handler { get; set; }
        public DateTime SolutionProductionDate { get; set; }
        [Required]
        public ProductionType ProductionType { get; set; }
        public bool IsGenerateProductionBatch { get; set; }
        public int? TotalOrderPartCnt { get; set; }
        public float? TotalOrderPartArea { get; set; }
        public int? TotalOrderNum { get; set; }
        public float? TotalOrderPartEdgeLength { get; set; }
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
        [Required]
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        [Required]
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        public decimal? TotalColourArea1 { get; set; }
        public decimal? TotalColourArea2 { get; set; }
        public decimal? TotalColourArea3 { get; set; }
        public decimal? TotalColourArea4 { get; set; }
        public decimal? TotalColourArea5 { get; set; }
        public bool IsApprove { get; set; }
        public string ApprovePeople { get; set; }
        public string RejectPeople { get; set; }
        /// <summary>
        /// ApproveDateTime and RejectTime are non-nullable, so an update that leaves them unset
        /// carries DateTime.MinValue.
        /// </summary>
        public DateTime ApproveDateTime { get; set; }
        public DateTime RejectTime { get; set; }
        /// <summary>
        /// The initializer picks the member with the smallest unsigned underlying value, because
        /// Enum.GetValues returns them sorted by that value.
        /// </summary>
        public OptimizeStatus OptimizeStatus { get; set; } = ((OptimizeStatus[])Enum.GetValues(typeof(OptimizeStatus)))[0];
        /// <summary>
        /// 生产方案颜色名称
        /// </summary>
        public string ColorName { get; set; }
        /// <summary>
        /// Start and end dates can carry null, unlike the other dates in this DTO.
        /// </summary>
        public virtual DateTime? ProductionStartDate { get; set; }

        public virtual DateTime? ProductionEndDate { get; set; }
        public string BatchPrefix { get; set; }

        public int UrgentSign { get; set; }
        public virtual string SolutionTeam { get; set; }

    }
}
