/*
 * Holds the query for a paged, sorted list of production solutions. It has a free-text filter, one
 * nullable member for each text, flag or enum field, and a Min/Max pair for each date or number
 * field. Skip count, page size and sort expression come from ABP's PagedAndSortedResultRequestDto.
 */
using Fentavan.SplitOrder.Orders;
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{
    public class GetEngineerProductionSolutionsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText is separate from the per-field text filters. Which columns it searches is
        /// decided by the query code that reads this object.
        /// </summary>
        public string FilterText { get; set; }
        /// <summary>
        /// Ranges are split into nullable Min and Max members, so a caller can set one end, both
        /// ends, or neither.
        /// </summary>
        public DateTime? ApproveDateTimeMin { get; set; }
        public DateTime? ApproveDateTimeMax { get; set; }
        public string ApprovePeople { get; set; }
        public string ColorName { get; set; }
        public string Handler { get; set; }
        /// <summary>
        /// Nullable bools give three states: true, false, or no value.
        /// </summary>
        public bool? IsApprove { get; set; }
        public bool? IsGenerateProductionBatch { get; set; }
   
        public int? OptimizeStatusMin { get; set; }
        public int? OptimizeStatusMax { get; set; }
        public ProductionType? ProductionType { get; set; }
        public string RejectPeople { get; set; }
        public DateTime? RejectTimeMin { get; set; }
        public DateTime? RejectTimeMax { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionConfigName { get; set; }
        public string SolutionNo { get; set; }
        public DateTime? SolutionProductionDateMin { get; set; }
        public DateTime? SolutionProductionDateMax { get; set; }
        /// <summary>
        /// SolutionStatus and SolutionType are nullable enums, so leaving them null is distinct
        /// from asking for the enum's zero value.
        /// </summary>
        public SolutionStatusType? SolutionStatus { get; set; }
        public SolutionType? SolutionType { get; set; }
        public string TotalColour1 { get; set; }
        public string TotalColour2 { get; set; }
        public string TotalColour3 { get; set; }
        public string TotalColour4 { get; set; }
        public string TotalColour5 { get; set; }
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
