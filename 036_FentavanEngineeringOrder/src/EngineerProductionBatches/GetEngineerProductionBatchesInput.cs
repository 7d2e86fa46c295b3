/*
 * Query input for listing production batches: the base class supplies Sorting, SkipCount and
 * MaxResultCount, FilterText carries a free-text term, and each other property is a criterion for
 * one field of a batch.
 */
using Fentavan.EngineeringOrder.EngineerProductionSolutions;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class GetEngineerProductionBatchesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Enum and bool criteria are nullable, so null is distinct from false or a default status.
        /// </summary>
        public EngineerBatchStatus? BatchStatus { get; set; }
        public SolutionType? BatchType { get; set; }
        public string Handler { get; set; }
        public bool? IsExport { get; set; }
        public bool? IsGenerateMR { get; set; }
        public bool? IsOptimize { get; set; }
        public bool? IsProductionBatchUrgent { get; set; }
        public bool? IsRelease { get; set; }
        /// <summary>
        /// Numeric and date criteria come as Min/Max pairs with each end nullable, so a caller can
        /// give one end, both or neither.
        /// </summary>
        public int? OptimizationTypeMin { get; set; }
        public int? OptimizationTypeMax { get; set; }
        public int? OptimizeStatusMin { get; set; }
        public int? OptimizeStatusMax { get; set; }
        /// <summary>
        /// String criteria have no length limits here.
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// The date pairs hold full DateTime values, time of day included.
        /// </summary>
        public DateTime? ProductionEndDateMin { get; set; }
        public DateTime? ProductionEndDateMax { get; set; }
        public Guid? ProductionSolutionId { get; set; }
        public DateTime? ProductionStartDateMin { get; set; }
        public DateTime? ProductionStartDateMax { get; set; }
        public bool? ProductionType { get; set; }
        public DateTime? ReleaseDateMin { get; set; }
        public DateTime? ReleaseDateMax { get; set; }
        public string ReleaseHandler { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionConfigName { get; set; }
        public string SolutionNo { get; set; }
        public string TotalColour1 { get; set; }
        public string TotalColour2 { get; set; }
        public string TotalColour3 { get; set; }
        public string TotalColour4 { get; set; }
        public string TotalColour5 { get; set; }
        public int? TotalOrderNumMin { get; set; }
        public int? TotalOrderNumMax { get; set; }
        public float? TotalOrderPartAreaMin { get; set; }
        public float? TotalOrderPartAreaMax { get; set; }
        public int? TotalOrderPartCntMin { get; set; }
        public int? TotalOrderPartCntMax { get; set; }
        public float? TotalOrderPartEdgeLengthMin { get; set; }
        public float? TotalOrderPartEdgeLengthMax { get; set; }

        /// <summary>
        /// OrderId stands apart from the batch fields above, since the batch DTOs have no OrderId
        /// property.
        /// </summary>
        public string OrderId { get; set; }
    }
}
