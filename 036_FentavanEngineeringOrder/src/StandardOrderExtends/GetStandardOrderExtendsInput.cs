/*
 * Defines the query for listing standard order extends. ABP's PagedAndSortedResultRequestDto
 * supplies Sorting, SkipCount and MaxResultCount. The properties add a free-text term, five edge
 * and five material colour slots with area bounds, and five price bounds. They also add part and
 * metal count bounds, an order id and ten solution numbers.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderExtends
{
    public class GetStandardOrderExtendsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string EdgeColour1 { get; set; }
        public string EdgeColour2 { get; set; }
        public string EdgeColour3 { get; set; }
        public string EdgeColour4 { get; set; }
        public string EdgeColour5 { get; set; }
        /// <summary>
        /// Areas and prices are decimal, so their bounds are decimal? to match. Each bound is open
        /// when null and is set independently of its partner, with nothing here checking that Min
        /// does not exceed Max.
        /// </summary>
        public decimal? EdgeColourArea1Min { get; set; }
        public decimal? EdgeColourArea1Max { get; set; }
        public decimal? EdgeColourArea2Min { get; set; }
        public decimal? EdgeColourArea2Max { get; set; }
        public decimal? EdgeColourArea3Min { get; set; }
        public decimal? EdgeColourArea3Max { get; set; }
        public decimal? EdgeColourArea4Min { get; set; }
        public decimal? EdgeColourArea4Max { get; set; }
        public decimal? EdgeColourArea5Min { get; set; }
        public decimal? EdgeColourArea5Max { get; set; }
        public string MatColour1 { get; set; }
        public string MatColour2 { get; set; }
        public string MatColour3 { get; set; }
        public string MatColour4 { get; set; }
        public string MatColour5 { get; set; }
        public decimal? MatColourArea1Min { get; set; }
        public decimal? MatColourArea1Max { get; set; }
        public decimal? MatColourArea2Min { get; set; }
        public decimal? MatColourArea2Max { get; set; }
        public decimal? MatColourArea3Min { get; set; }
        public decimal? MatColourArea3Max { get; set; }
        public decimal? MatColourArea4Min { get; set; }
        public decimal? MatColourArea4Max { get; set; }
        public decimal? MatColourArea5Min { get; set; }
        public decimal? MatColourArea5Max { get; set; }
        /// <summary>
        /// The two counts are stored as float, so their bounds are float? even though they hold
        /// counts.
        /// </summary>
        public float? MetalCntsMin { get; set; }
        public float? MetalCntsMax { get; set; }
        public string OrderId { get; set; }
        public float? PartCntsMin { get; set; }
        public float? PartCntsMax { get; set; }
        public decimal? Price1Min { get; set; }
        public decimal? Price1Max { get; set; }
        public decimal? Price2Min { get; set; }
        public decimal? Price2Max { get; set; }
        public decimal? Price3Min { get; set; }
        public decimal? Price3Max { get; set; }
        public decimal? Price4Min { get; set; }
        public decimal? Price4Max { get; set; }
        public decimal? Price5Min { get; set; }
        public decimal? Price5Max { get; set; }
        public string SolutionNo1 { get; set; }
        /// <summary>
        /// SolutionNo10 sits between SolutionNo1 and SolutionNo2 because the properties are in
        /// alphabetical order. Names, not positions, identify them.
        /// </summary>
        public string SolutionNo10 { get; set; }
        public string SolutionNo2 { get; set; }
        public string SolutionNo3 { get; set; }
        public string SolutionNo4 { get; set; }
        public string SolutionNo5 { get; set; }
        public string SolutionNo6 { get; set; }
        public string SolutionNo7 { get; set; }
        public string SolutionNo8 { get; set; }
        public string SolutionNo9 { get; set; }
    }
}
