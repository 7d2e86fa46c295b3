/*
 * Carries the query for listing production solution details. PagedAndSortedResultRequestDto
 * supplies SkipCount, MaxResultCount and Sorting. The other properties hold free text, per-field
 * strings and nullable Min and Max bounds. Area bounds are decimal? to match a detail's decimal
 * areas, and the count bounds are int?.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetails
{
    public class GetProductionSolutionDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SolutionNo { get; set; }
        public string Single { get; set; }
        public string SubSingle { get; set; }
        public int? OrderCntMin { get; set; }
        public int? OrderCntMax { get; set; }
        public decimal? OrderAreaMin { get; set; }
        public decimal? OrderAreaMax { get; set; }
        public string SolutionOrderColour1 { get; set; }
        public string SolutionOrderColour2 { get; set; }
        public string SolutionOrderColour3 { get; set; }
        public string SolutionOrderColour4 { get; set; }
        public string SolutionOrderColour5 { get; set; }
        public string OrderId { get; set; }
        public decimal? SolutionOrderColourArea1Min { get; set; }
        public decimal? SolutionOrderColourArea1Max { get; set; }
        public decimal? SolutionOrderColourArea2Min { get; set; }
        public decimal? SolutionOrderColourArea2Max { get; set; }
        public decimal? SolutionOrderColourArea3Min { get; set; }
        public decimal? SolutionOrderColourArea3Max { get; set; }
        public decimal? SolutionOrderColourArea4Min { get; set; }
        public decimal? SolutionOrderColourArea4Max { get; set; }
        public decimal? SolutionOrderColourArea5Min { get; set; }
        public decimal? SolutionOrderColourArea5Max { get; set; }
        /// <summary>
        /// This is a nullable Guid, so the query can leave it null when no production solution is
        /// given.
        /// </summary>
        public Guid? ProductionSolutionId { get; set; }
    }
}
