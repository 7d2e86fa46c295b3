/*
 * Output shape of a production batch, with AuditedEntityDto<Guid> adding the Id and creation and
 * modification audit fields; the rest mirrors the create and update inputs without validation.
 */
using Fentavan.EngineeringOrder.EngineerProductionSolutions;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerProductionBatchDto : AuditedEntityDto<Guid>
    {
        public EngineerBatchStatus BatchStatus { get; set; }

        /// <summary>
        /// BatchType is a plain int here, whereas the create and update inputs type it as
        /// SolutionType.
        /// </summary>
        public int BatchType { get; set; }

        public string Handler { get; set; }

        public bool? IsExport { get; set; }

        public bool IsGenerateMR { get; set; }

        public bool IsOptimize { get; set; }

        public bool? IsProductionBatchUrgent { get; set; }

        /// <summary>
        /// The nullable flags IsExport, IsProductionBatchUrgent, IsRelease, IsSendFlatSilo and
        /// IsRework can report null separately from false.
        /// </summary>
        public bool? IsRelease { get; set; }
        /// <summary>
        /// 组件得优化方式：1.通用箱柜组件 2.特制定制
        /// </summary>
        public int OptimizationType { get; set; }

        /// <summary>
        /// 优化状态
        /// </summary>
        public int OptimizeStatus { get; set; }

        /// <summary>
        /// No annotations here; the length limits live on the create and update inputs.
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        /// ProductionStartDate and ProductionEndDate are non-nullable, while ReleaseDate,
        /// LockDateTime, MatchSiloStatusWritedBackDateTime and SendFlatSiloTime are nullable.
        /// </summary>
        public DateTime ProductionEndDate { get; set; }

        public Guid? ProductionSolutionId { get; set; }

        public DateTime ProductionStartDate { get; set; }

        public bool ProductionType { get; set; }

        public DateTime? ReleaseDate { get; set; }

        public string ReleaseHandler { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionConfigName { get; set; }

        public string SolutionNo { get; set; }

        /// <summary>
        /// The five colour strings, TotalColour1 to TotalColour5, are separate properties rather
        /// than a list.
        /// </summary>
        public string TotalColour1 { get; set; }

        public string TotalColour2 { get; set; }

        public string TotalColour3 { get; set; }

        public string TotalColour4 { get; set; }

        public string TotalColour5 { get; set; }

        /// <summary>
        /// The four totals are nullable, with area and edge length as float and the counts as int.
        /// </summary>
        public int? TotalOrderNum { get; set; }

        public float? TotalOrderPartArea { get; set; }

        public int? TotalOrderPartCnt { get; set; }

        public float? TotalOrderPartEdgeLength { get; set; }

        /// <summary>
        /// FactoryId is nullable, so a batch can be returned without a factory.
        /// </summary>
        public virtual Guid? FactoryId { get; set; }

        public virtual string Remark { get; set; }

        /// <summary>
        /// IsLock defaults to false; LockPeople and LockDateTime accompany it.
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
