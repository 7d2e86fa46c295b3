/*
 * Output shape of a production batch. It inherits the Guid Id plus creation and modification audit
 * fields from ABP's AuditedEntityDto. It carries plan and solution identifiers, scheduling dates,
 * status enums, totals, release, lock and send details, colour summaries, silo state, and factory,
 * workshop and production line links, with no validation attributes. Its fields largely match
 * ProductionBatchCreateDto, but here IsSendFlatSilo is a plain bool and there is no order id list.
 */
using System;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class ProductionBatchDto : AuditedEntityDto<Guid>
    {
        public string SolutionNo { get; set; }
        public string PlanNo { get; set; }
        public string FileName { get; set; }
        public string Handler { get; set; }
        /// <summary>
        /// Non-nullable, so a date that was never set reads as DateTime.MinValue.
        /// </summary>
        public DateTime ProductionStartDate { get; set; }
        public DateTime ProductionEndDate { get; set; }
        public BatchStatus BatchStatus { get; set; }
        public SolutionType BatchType { get; set; }
        public OptimizationType OptimizationType { get; set; }
        public bool IsOptimize { get; set; }
        public bool IsGenerateMR { get; set; }
        public bool ProductionType { get; set; }
        /// <summary>
        /// The totals stay nullable, so null is distinct from a zero count, area or edge length.
        /// </summary>
        public int? TotalOrderPartCnt { get; set; }
        public float? TotalOrderPartArea { get; set; }
        public int? TotalOrderNum { get; set; }
        public float? TotalOrderPartEdgeLength { get; set; }
        public bool? IsExport { get; set; }
        public bool? IsProductionBatchUrgent { get; set; }
        public bool? IsRelease { get; set; }
        public string ReleaseHandler { get; set; }
        public DateTime? ReleaseDate { get; set; }
        public string TotalColour1 { get; set; }
        public string TotalColour2 { get; set; }
        public string TotalColour3 { get; set; }
        public string TotalColour4 { get; set; }
        public string TotalColour5 { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionConfigName { get; set; }
        /// <summary>
        /// 优化方案Id
        /// </summary>
        public Guid? ProductionSolutionId { get; set; }
        /// <summary>
        /// Unlike ProductionBatchCreateDto, no default is assigned here, so an unset value is the
        /// enum's zero value.
        /// </summary>
        public OptimizeStatus OptimizeStatus { get; set; }
        public virtual string Remark { get; set; }
        public virtual bool IsLock { get; set; }
        public virtual string LockPeople { get; set; }
        public DateTime? LockDateTime { get; set; }
        public virtual Guid? FactoryId { get; set; }
        public MatchSiloStatus MatchSiloStatus { get; set; }
        public virtual string Sender { get; set; }
        public DateTime? SendDateTime { get; set; }
        public bool? IsRework { get; set; }
        public virtual bool IsContainBoard { get; set; }
        public virtual bool IsContainProcessingOffcut { get; set; }
        public virtual bool IsContainNoProcessingOffcut { get; set; }
        /// <summary>
        /// A plain bool, so an unset flag reads as false rather than null.
        /// </summary>
        public virtual bool IsSendFlatSilo { get; set; }
        public Guid? WorkShopId { get; set; }
        public virtual DateTime? SendFlatSiloTime { get; set; }
        public virtual Guid? ProductionLineId { get; set; }
        public virtual string ProductionLine { get; set; }
        public virtual DateTime? MatchSiloStatusWritedBackDateTime { get; set; }
        public virtual Guid? GroupId { get; set; }
        public virtual bool IsOrderUrgent { get; set; }
        public virtual DateTime? ProductionScheduleDate { get; set; }
        public virtual string BatchReleaseRemark { get; set; }
        /// <summary>
        /// UrgentSign is an int that sits beside the IsOrderUrgent and IsProductionBatchUrgent
        /// flags. Nothing here ties their values together.
        /// </summary>
        public int UrgentSign { get; set; }
        public virtual string BatchTeam { get; set; }
    }
}
