/*
 * Input for creating a production batch: mostly required fields plus optional totals, lock,
 * release and flat silo matching details; the annotations carry the validation rules, which the
 * update input repeats field for field.
 */
using Fentavan.EngineeringOrder.EngineerProductionSolutions;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerProductionBatchCreateDto
    {
        /// <summary>
        /// [Required] never rejects a non-nullable enum, bool, int or DateTime, so an omitted value
        /// arrives as its default, such as false, 0 or DateTime.MinValue.
        /// </summary>
        [Required]
        public EngineerBatchStatus BatchStatus { get; set; }

        [Required]
        public SolutionType BatchType { get; set; }

        /// <summary>
        /// Required strings are rejected when null, empty or whitespace, and are otherwise limited
        /// to 30 characters here.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string Handler { get; set; }

        /// <summary>
        /// Nullable bools allow three states, with null distinct from false.
        /// </summary>
        public bool? IsExport { get; set; }

        [Required]
        public bool IsGenerateMR { get; set; }

        [Required]
        public bool IsOptimize { get; set; }

        public bool? IsProductionBatchUrgent { get; set; }

        public bool? IsRelease { get; set; }

        /// <summary>
        /// 组件得优化方式：1.通用箱柜组件 2.特制定制
        /// </summary>
        [Required]
        public int OptimizationType { get; set; }

        /// <summary>
        /// 优化状态
        /// </summary>
        [Required]
        public int OptimizeStatus { get; set; }

        /// <summary>
        /// PlanNo may be up to 40 characters, while the material statistics inputs cap their PlanNo
        /// at 30, so a 35-character plan number passes here but not there.
        /// </summary>
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }

        [Required]
        public DateTime ProductionEndDate { get; set; }

        public Guid? ProductionSolutionId { get; set; }

        [Required]
        public DateTime ProductionStartDate { get; set; }

        [Required]
        public bool ProductionType { get; set; }

        public DateTime? ReleaseDate { get; set; }

        /// <summary>
        /// StringLength alone accepts null, so ReleaseHandler may be omitted but, if given, holds
        /// at most 256 characters.
        /// </summary>
        [StringLength(256)]
        public string ReleaseHandler { get; set; }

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
        /// The five colour fields are optional and each limited to 80 characters.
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
        /// The totals are nullable, so a total can be absent rather than 0.
        /// </summary>
        public int? TotalOrderNum { get; set; }

        public float? TotalOrderPartArea { get; set; }

        public int? TotalOrderPartCnt { get; set; }

        public float? TotalOrderPartEdgeLength { get; set; }

        public virtual Guid? FactoryId { get; set; }

        public virtual string Remark { get; set; }

        /// <summary>
        /// IsLock is a plain bool and defaults to false, while LockPeople and LockDateTime may stay
        /// null.
        /// </summary>
        public virtual bool IsLock { get; set; }

        public virtual string LockPeople { get; set; }

        public DateTime? LockDateTime { get; set; }

        /// <summary>
        /// 外部系统的订单号
        /// </summary>
        public string SalesOrderNo { get; set; }

        /// <summary>
        /// 是否包含板材
        /// </summary>
        public virtual bool IsContainBoard { get; set; }

        /// <summary>
        /// 是否包含可利用余料
        /// </summary>
        public virtual bool IsContainProcessingOffcut { get; set; }

        /// <summary>
        /// 是否包含不可利用余料
        /// </summary>
        public virtual bool IsContainNoProcessingOffcut { get; set; }
        /// <summary>
        /// 发送平料仓给Dynamic返回匹配结果
        /// </summary>
        public virtual bool? IsSendFlatSilo { get; set; }
        /// <summary>
        /// 定制单元匹配平料仓状态
        /// </summary>
        public MatchSiloStatus MatchSiloStatus { get; set; }
        /// <summary>
        /// 平料仓返回匹配结果时间
        /// </summary>
        public virtual DateTime? MatchSiloStatusWritedBackDateTime { get; set; }

        /// <summary>
        /// 发送平料仓时间
        /// </summary>
        public virtual DateTime? SendFlatSiloTime { get; set; }

        /// <summary>
        /// 是否返工
        /// </summary>
        public bool? IsRework { get; set; }
    }
}
