/*
 * Query input for listing standard production solutions. Paging and sorting come from
 * PagedAndSortedResultRequestDto and FilterText is a free-text term. Strings, the nullable Guid,
 * bools and enums name single-field values, while dates and totals come as Min/Max pairs. Every
 * property is nullable, so any of them can be left unset.
 */
using Fentavan.StandardOrder.StandardWorkOrders;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionSolutions

{
    public class GetStandardProductionSolutionsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Nullable DateTime pair bounding ApproveDateTime; each end can be left null on its own,
        /// and the other date pairs follow the same shape.
        /// </summary>
        public DateTime? ApproveDateTimeMin { get; set; }
        public DateTime? ApproveDateTimeMax { get; set; }

        public string ApprovePeople { get; set; }

        public string BatchPrefix { get; set; }

        public string ColorName { get; set; }

        public Guid? FactoryId { get; set; }

        public string Handler { get; set; }

        /// <summary>
        /// bool? gives three states, true, false or null for "not given", which a plain bool could
        /// not express.
        /// </summary>
        public bool? IsApprove { get; set; }

        public bool? IsGenerateProductionBatch { get; set; }

        /// <summary>
        /// The enum filters are nullable so that an unset value differs from the enum's zero value;
        /// ProductionType, SolutionStatus and SolutionType work the same way.
        /// </summary>
        public WorkOrderOptimizeStatus? OptimizeStatus { get; set; }

        public DateTime? ProductionEndDateMin { get; set; }
        public DateTime? ProductionEndDateMax { get; set; }

        public DateTime? ProductionStartDateMin { get; set; }
        public DateTime? ProductionStartDateMax { get; set; }

        public StandardProductionType? ProductionType { get; set; }

        public string RejectPeople { get; set; }

        public DateTime? RejectTimeMin { get; set; }
        public DateTime? RejectTimeMax { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionConfigName { get; set; }

        public string SolutionNo { get; set; }

        public DateTime? SolutionProductionDateMin { get; set; }
        public DateTime? SolutionProductionDateMax { get; set; }

        public StandardSolutionStatusType? SolutionStatus { get; set; }

        public StandardSolutionType? SolutionType { get; set; }

        public string TotalColour1 { get; set; }

        public string TotalColour2 { get; set; }

        public string TotalColour3 { get; set; }

        public string TotalColour4 { get; set; }

        public string TotalColour5 { get; set; }

        /// <summary>
        /// The colour-area bounds use decimal, matching the decimal? TotalColourArea fields on the
        /// solution DTOs, while the part-area and edge-length bounds use float.
        /// </summary>
        public decimal? TotalColourArea1Min { get; set; }
        public decimal? TotalColourArea1Max { get; set; }

        public decimal? TotalColourArea2Min { get; set; }
        public decimal? TotalColourArea2Max { get; set; }

        public decimal? TotalColourArea3Min { get; set; }
        public decimal? TotalColourArea3Max { get; set; }

        public decimal? TotalColourArea4Min { get; set; }
        public decimal? TotalColourArea4Max { get; set; }

        public decimal? TotalColourArea5Min { get; set; }
        public decimal? TotalColourArea5Max { get; set; }

        public int? TotalOrderNumMin { get; set; }
        public int? TotalOrderNumMax { get; set; }

        public float? TotalOrderPartAreaMin { get; set; }
        public float? TotalOrderPartAreaMax { get; set; }

        public int? TotalOrderPartCntMin { get; set; }
        public int? TotalOrderPartCntMax { get; set; }

        public float? TotalOrderPartEdgeLengthMin { get; set; }
        public float? TotalOrderPartEdgeLengthMax { get; set; }

    }
}
