/*
 * Filter and paging request for listing production solutions. The ABP base class supplies sorting,
 * skip count and maximum result count, and each property here narrows the query.
 */
using Fentavan.SplitOrder.Orders;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public class GetProductionSolutionsInput : PagedAndSortedResultRequestDto
    {

        /// <summary>
        /// Free-text filter, kept apart from the field-specific filters below.
        /// </summary>
        public string FilterText { get; set; }

        public string SolutionNo { get; set; }
        public string Handler { get; set; }
        public SolutionStatusType? SolutionStatus { get; set; }
        public SolutionType? SolutionType { get; set; }
        /// <summary>
        /// Date, count and area filters come in Min/Max pairs. Each bound is nullable, so a caller
        /// can give one side, both or neither.
        /// </summary>
        public DateTime? SolutionProductionDateMin { get; set; }
        public DateTime? SolutionProductionDateMax { get; set; }
        public ProductionType? ProductionType { get; set; }
        public int? TotalOrderCntMin { get; set; }
        public int? TotalOrderCntMax { get; set; }
        public Decimal? TotalOrderAreaMin { get; set; }
        public Decimal? TotalOrderAreaMax { get; set; }
        public int? TotalOrderNumMin { get; set; }
        public int? TotalOrderNumMax { get; set; }
        /// <summary>
        /// Colour slots 1 to 5 line up by number with the TotalColourArea1 to TotalColourArea5
        /// range pairs below.
        /// </summary>
        public String TotalColour1 { get; set; }
        public String TotalColour2 { get; set; }
        public String TotalColour3 { get; set; }
        public String TotalColour4 { get; set; }
        public String TotalColour5 { get; set; }
        public String SolutionConfigCode { get; set; }
        public String SolutionConfigName { get; set; }
        public Decimal? TotalColourArea1Min { get; set; }
        public Decimal? TotalColourArea1Max { get; set; }
        public Decimal? TotalColourArea2Min { get; set; }
        public Decimal? TotalColourArea2Max { get; set; }
        public Decimal? TotalColourArea3Min { get; set; }
        public Decimal? TotalColourArea3Max { get; set; }
        public Decimal? TotalColourArea4Min { get; set; }
        public Decimal? TotalColourArea4Max { get; set; }
        public Decimal? TotalColourArea5Min { get; set; }
        public Decimal? TotalColourArea5Max { get; set; }
        /// <summary>
        /// The list holds nullable Guids, so it may contain null entries as well as being null
        /// itself.
        /// </summary>
        public List<Guid?> FactoryIds { get; set; }
    }
}
