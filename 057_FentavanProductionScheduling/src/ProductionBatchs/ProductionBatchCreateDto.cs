/*
 * Input for creating a production batch, checked with DataAnnotations. Solution number, plan
 * number, handler and both solution-config fields are required and length-capped. File name,
 * release handler and the five colour fields are only capped. It also carries dates, status enums,
 * totals, release, lock, send and silo details, and factory, workshop and line links. Most fields
 * match ProductionBatchDto, but this class adds orderIds and makes IsSendFlatSilo nullable.
 */
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.ProductionSolutions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class ProductionBatchCreateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only text. StringLength(40) rejects anything
        /// longer, so a 41-character solution number fails.
        /// </summary>
        [Required]
        [StringLength(40)]
        public string SolutionNo { get; set; }
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [StringLength(100)]
        public string FileName { get; set; }
        [Required]
        [StringLength(30)]
        public string Handler { get; set; }
        /// <summary>
        /// Both dates are non-nullable and stay DateTime.MinValue if omitted. No attribute compares
        /// the end date with the start date.
        /// </summary>
        public DateTime ProductionStartDate { get; set; }
        public DateTime ProductionEndDate { get; set; }
        /// <summary>
        /// An omitted value arrives as the enum's zero default, which Required accepts because the
        /// property cannot be null.
        /// </summary>
        [Required]
        public BatchStatus BatchStatus { get; set; }

        public OptimizationType OptimizationType { get; set; }

        /// <summary>
        /// Defaults to the first entry of Enum.GetValues, which sorts members by unsigned
        /// underlying value. For members 0, 1 and 2 this gives 0. An enum with no members would
        /// make GetValue(0) throw when the DTO is constructed.
        /// </summary>
        public OptimizeStatus OptimizeStatus { get; set; }=( OptimizeStatus)Enum.GetValues(typeof(OptimizeStatus)).GetValue(0);
        [Required]
        public Fentavan.ProductionScheduling.ProductionSolutions.SolutionType BatchType { get; set; }
        public bool IsOptimize { get; set; }
        public bool IsGenerateMR { get; set; }
        public bool ProductionType { get; set; }
        /// <summary>
        /// The totals are nullable, so a create request can leave them unset.
        /// </summary>
        public int? TotalOrderPartCnt { get; set; }
        public float? TotalOrderPartArea { get; set; }
        public int? TotalOrderNum { get; set; }
        public float? TotalOrderPartEdgeLength { get; set; }
        public bool? IsExport { get; set; }
        public bool? IsProductionBatchUrgent { get; set; }
        public bool? IsRelease { get; set; }
        [StringLength(256)]
        public string ReleaseHandler { get; set; }
        public DateTime? ReleaseDate { get; set; }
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
        /// <summary>
        /// 优化方案Id
        /// </summary>
        public Guid? ProductionSolutionId { get; set; }

        /// <summary>
        /// Order id strings carried with the batch. The list starts null if not sent.
        /// </summary>
        public List<string> orderIds { get; set; }
        public virtual string Remark { get; set; }

        public virtual bool IsLock { get; set; }

        public virtual string LockPeople { get; set; }

        public DateTime? LockDateTime { get; set; }

        public virtual Guid? FactoryId { get; set; }
        /// <summary>
        /// A non-nullable enum, so an omitted value becomes its zero default.
        /// </summary>
        public  MatchSiloStatus MatchSiloStatus { get; set; }
        public virtual string Sender { get; set; }
        public DateTime? SendDateTime { get; set; }
        public bool? IsRework { get; set; }
        public virtual bool IsContainBoard { get; set; }
        public virtual bool IsContainProcessingOffcut { get; set; }
        public virtual bool IsContainNoProcessingOffcut { get; set; }
        /// <summary>
        /// Nullable here, while ProductionBatchDto declares it as a plain bool.
        /// </summary>
        public virtual bool? IsSendFlatSilo { get; set; }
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
        /// A plain int with no range attribute, so any int value is accepted.
        /// </summary>
        public int UrgentSign { get; set; }
        public virtual string BatchTeam { get; set; }
    }
}
