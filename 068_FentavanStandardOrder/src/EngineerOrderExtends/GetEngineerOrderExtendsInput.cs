/*
 * Holds the query options for listing EngineerOrderExtend records. Paging and sorting come from
 * PagedAndSortedResultRequestDto through SkipCount, MaxResultCount and Sorting. There is also a
 * free FilterText, one string for each text column and a Min and Max pair for each numeric column.
 * Every property is nullable or a reference type, so a caller sets only the criteria it needs and
 * leaves the rest null. No validation attributes are declared, so none of these values are checked
 * here.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderExtends
{
    public class GetEngineerOrderExtendsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// This is a single free-text value, kept separate from the per-column strings below.
        /// </summary>
        public string FilterText { get; set; }

        public string EdgeColour1 { get; set; }
        public string EdgeColour2 { get; set; }
        public string EdgeColour3 { get; set; }
        public string EdgeColour4 { get; set; }
        public string EdgeColour5 { get; set; }

        /// <summary>
        /// Each pair is two independent properties, so either bound can be set alone. Nothing here
        /// requires Min to be at most Max, so Min 5 with Max 2 is accepted as given.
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
        /// <summary>
        /// The material colour criteria are plain strings with no ranges, like the edge colour
        /// criteria above.
        /// </summary>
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
        /// The count bounds are float? to match the float MetalCnts and PartCnts fields, while the
        /// area and price bounds are decimal? like their fields.
        /// </summary>
        public float? MetalCntsMin { get; set; }
        public float? MetalCntsMax { get; set; }
        /// <summary>
        /// OrderId is a single string criterion, not a range.
        /// </summary>
        public string OrderId { get; set; }

        public float? PartCntsMin { get; set; }
        public float? PartCntsMax { get; set; }

        /// <summary>
        /// The price bounds follow the same pattern, two separate decimal? values for each of the
        /// five price slots.
        /// </summary>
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
        /// <summary>
        /// The solution numbers are string criteria only, with no ranges.
        /// </summary>
        public string SolutionNo1 { get; set; }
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
