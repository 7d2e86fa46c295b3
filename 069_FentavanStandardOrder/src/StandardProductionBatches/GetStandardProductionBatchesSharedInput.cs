/*
 * Carries the criteria for a paged, sorted query of production batches: a free-text filter,
 * exact-value strings, nullable flags and Min/Max pairs bounding dates and numbers. Every filter
 * property is nullable or a reference type, so each one can be left unset. How each filter is
 * applied lies with the code that reads this object.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionBatches
{
    /// <summary>
    /// Skip count, page size and sorting are inherited from PagedAndSortedResultRequestDto, so they
    /// come with any request built from this class.
    /// </summary>
    public class GetStandardProductionBatchesSharedInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        /// <summary>
        /// This partly qualified name is resolved by C# lookup through the enclosing namespaces, so
        /// a nearer namespace called ProductionScheduling would change the bound type.
        /// </summary>
        public ProductionScheduling.ProductionSolutions.SolutionType? BatchType { get; set; }
        public ProductionScheduling.ProductionSolutions.BatchStatus? BatchStatus { get; set; }
        /// <summary>
        /// Holds a single factory Guid; FactoryIds at the end holds a list whose entries are Guid?
        /// and so may themselves be null.
        /// </summary>
        public Guid? FactoryId { get; set; }

        public string Handler { get; set; }

        public bool? IsContainBoard { get; set; }

        public bool? IsContainNoProcessingOffcut { get; set; }

        public bool? IsContainProcessingOffcut { get; set; }

        public bool? IsExport { get; set; }

        public bool? IsGenerateMR { get; set; }

        public bool? IsLock { get; set; }

        public bool? IsOptimize { get; set; }

        public bool? IsProductionBatchUrgent { get; set; }

        public bool? IsRelease { get; set; }

        public bool? IsRework { get; set; }

        public bool? IsSendFlatSilo { get; set; }

        /// <summary>
        /// Each Min and Max is an independent property; either may be set alone, and nothing in
        /// this class checks that Min is not above Max.
        /// </summary>
        public DateTime? LockDateTimeMin { get; set; }
        public DateTime? LockDateTimeMax { get; set; }

        public string LockPeople { get; set; }

        public int? MatchSiloStatusMin { get; set; }
        public int? MatchSiloStatusMax { get; set; }

        public DateTime? MatchSiloStatusWritedBackDateTimeMin { get; set; }
        public DateTime? MatchSiloStatusWritedBackDateTimeMax { get; set; }

        public int? OptimizationTypeMin { get; set; }
        public int? OptimizationTypeMax { get; set; }

        public int? OptimizeStatusMin { get; set; }
        public int? OptimizeStatusMax { get; set; }

        public string PlanNo { get; set; }

        public DateTime? ProductionEndDateMin { get; set; }
        public DateTime? ProductionEndDateMax { get; set; }

        public DateTime? ProductionStartDateMin { get; set; }
        public DateTime? ProductionStartDateMax { get; set; }

        /// <summary>
        /// true为通过计件生产，false为工单生产
        /// </summary>
        public bool? ProductionType { get; set; }

        public DateTime? ReleaseDateMin { get; set; }
        public DateTime? ReleaseDateMax { get; set; }
        public string ReleaseHandler { get; set; }

        public string Remark { get; set; }

        public string SalesOrderNo { get; set; }

        public DateTime? SendDateTimeMin { get; set; }
        public DateTime? SendDateTimeMax { get; set; }

        public string Sender { get; set; }

        public DateTime? SendFlatSiloTimeMin { get; set; }
        public DateTime? SendFlatSiloTimeMax { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionConfigName { get; set; }

        public string SolutionNo { get; set; }

        /// <summary>
        /// The five TotalColour filters share names with fields that
        /// StandardProductionSolutionConsts caps at 80 characters each.
        /// </summary>
        public string TotalColour1 { get; set; }

        public string TotalColour2 { get; set; }

        public string TotalColour3 { get; set; }

        public string TotalColour4 { get; set; }

        public string TotalColour5 { get; set; }

        /// <summary>
        /// 工单数
        /// </summary>
        public int? TotalOrderNumMin { get; set; }
        public int? TotalOrderNumMax { get; set; }

        /// <summary>
        /// Area and edge length bounds are float, which holds about seven significant digits.
        /// </summary>
        public float? TotalOrderPartAreaMin { get; set; }
        public float? TotalOrderPartAreaMax { get; set; }

        public int? TotalOrderPartCntMin { get; set; }
        public int? TotalOrderPartCntMax { get; set; }

        public float? TotalOrderPartEdgeLengthMin { get; set; }
        public float? TotalOrderPartEdgeLengthMax { get; set; }

        public Guid? StandardProductionSolutionId { get; set; }
        
        public string OrderId { get; set; }

        public List<Guid?> FactoryIds { get; set; }
    }
}
