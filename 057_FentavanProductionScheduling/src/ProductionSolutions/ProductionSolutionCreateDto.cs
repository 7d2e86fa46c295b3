/*
 * Input for creating a production solution header. It gathers the solution's identity, status,
 * order totals, colour breakdown, config and approval fields in one flat object. The enum fields
 * start at their lowest-valued member, and DataAnnotations mark which strings are required and cap
 * their lengths.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics;
using Fentavan.ProductionScheduling.ProductionSolutionDetailMetals;
using Fentavan.ProductionScheduling.ProductionSolutionDetailParts;
using Fentavan.SplitOrder.Orders;


namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public class ProductionSolutionCreateDto
    {
        [Required]
        [StringLength(30)]
        public string SolutionNo { get; set; }
        [Required]
        public SolutionStatusType SolutionStatus { get; set; } = ((SolutionStatusType[])Enum.GetValues(typeof(SolutionStatusType)))[0];
        [Required]
        public SolutionType SolutionType { get; set; } = ((SolutionType[])Enum.GetValues(typeof(SolutionType)))[0];
        [Required]
        [StringLength(30)]
        public string Handler { get; set; }
        /// <summary>
        /// SolutionProductionDate, ApproveDateTime and RejectTime are non-nullable, so when unset
        /// they hold DateTime.MinValue rather than null.
        /// </summary>
        public DateTime SolutionProductionDate { get; set; }
        [Required]
        public ProductionType ProductionType { get; set; } = ((ProductionType[])Enum.GetValues(typeof(ProductionType)))[0];
        public bool IsGenerateProductionBatch { get; set; }
        public int? TotalOrderPartCnt { get; set; }
        public float? TotalOrderPartArea { get; set; }
        public int? TotalOrderNum { get; set; }
        public float? TotalOrderPartEdgeLength { get; set; }
        /// <summary>
        /// Each of the five colour strings is capped at 80 characters. StringLength lets null
        /// through, so unused slots may stay empty.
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
        public DateTime ApproveDateTime { get; set; }
        public DateTime RejectTime { get; set; }
        /// <summary>
        /// Unlike the other three enums, OptimizeStatus has no [Required], but it gets the same
        /// lowest-value default.
        /// </summary>
        public OptimizeStatus OptimizeStatus { get; set; } = ((OptimizeStatus[])Enum.GetValues(typeof(OptimizeStatus)))[0];
        /// <summary>
        /// 生产方案颜色名称
        /// </summary>
        public string ColorName { get; set; }
        public virtual DateTime? ProductionStartDate { get; set; }
        public virtual DateTime? ProductionEndDate { get; set; }
        public string BatchPrefix { get; set; }
        public int UrgentSign { get; set; }
        public virtual string SolutionTeam { get; set; }

    }
}
