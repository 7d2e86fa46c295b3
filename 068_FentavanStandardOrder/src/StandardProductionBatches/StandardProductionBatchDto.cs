/*
 * Output shape for one production batch. AuditedEntityDto<Guid> supplies the Id and the creation
 * and modification audit fields. The remaining members mirror the create and update inputs without
 * any validation attributes, so no length or required rule applies when this is filled.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.ProductionScheduling.ProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionBatches
{
    public class StandardProductionBatchDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// BatchStatus and BatchType use the BatchStatus and SolutionType types from the
        /// ProductionScheduling namespace.
        /// </summary>
        public BatchStatus BatchStatus { get; set; }

        public SolutionType BatchType { get; set; }

        public Guid? FactoryId { get; set; }

        public string Handler { get; set; }

        public bool IsContainBoard { get; set; }

        public bool IsContainNoProcessingOffcut { get; set; }

        public bool IsContainProcessingOffcut { get; set; }

        /// <summary>
        /// Nullable flags can come back null, which is not the same as false.
        /// </summary>
        public bool? IsExport { get; set; }

        public bool IsGenerateMR { get; set; }

        public bool IsLock { get; set; }

        public bool IsOptimize { get; set; }

        public bool? IsProductionBatchUrgent { get; set; }

        public bool? IsRelease { get; set; }

        public bool? IsRework { get; set; }

        public bool? IsSendFlatSilo { get; set; }

        /// <summary>
        /// Lock, release, send and silo times are nullable and stay null until set.
        /// </summary>
        public DateTime? LockDateTime { get; set; }

        public string LockPeople { get; set; }

        public int MatchSiloStatus { get; set; }

        public DateTime? MatchSiloStatusWritedBackDateTime { get; set; }

        public int OptimizationType { get; set; }

        public int OptimizeStatus { get; set; }

        public string PlanNo { get; set; }

        /// <summary>
        /// Production dates are non-nullable, so an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime ProductionEndDate { get; set; }

        public DateTime ProductionStartDate { get; set; }

        public bool ProductionType { get; set; }

        public DateTime? ReleaseDate { get; set; }

        public string ReleaseHandler { get; set; }

        public string Remark { get; set; }

        public string SalesOrderNo { get; set; }

        public DateTime? SendDateTime { get; set; }

        public string Sender { get; set; }

        public DateTime? SendFlatSiloTime { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionConfigName { get; set; }

        public string SolutionNo { get; set; }

        public string TotalColour1 { get; set; }

        public string TotalColour2 { get; set; }

        public string TotalColour3 { get; set; }

        public string TotalColour4 { get; set; }

        public string TotalColour5 { get; set; }

        /// <summary>
        /// Nullable totals: null means no total was stored, which is different from 0.
        /// </summary>
        public int? TotalOrderNum { get; set; }

        public float? TotalOrderPartArea { get; set; }

        public int? TotalOrderPartCnt { get; set; }

        public float? TotalOrderPartEdgeLength { get; set; }

        /// <summary>
        /// Nullable Guid of the related production solution.
        /// </summary>
        public Guid? StandardProductionSolutionId { get; set; }
    }
}
