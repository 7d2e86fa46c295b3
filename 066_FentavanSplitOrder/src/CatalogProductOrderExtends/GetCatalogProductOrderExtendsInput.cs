/*
 * Describes a paged, sorted query over order extension records. The base class adds Sorting,
 * SkipCount and MaxResultCount. This class adds FilterText, one string criterion per text column
 * and a nullable Min/Max pair per numeric column, following the update DTO's members. The range
 * types differ: areas and prices use decimal, and MetalCnts and PartCnts use float.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderExtends
{
    public class GetCatalogProductOrderExtendsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText is a single free-text value, separate from the per-column criteria below.
        /// </summary>
        public string FilterText { get; set; }

        public string EdgeColour1 { get; set; }

        public string EdgeColour2 { get; set; }

        public string EdgeColour3 { get; set; }

        public string EdgeColour4 { get; set; }

        public string EdgeColour5 { get; set; }

        /// <summary>
        /// Each area bound is a nullable decimal, so leaving EdgeColourArea1Min null while setting
        /// EdgeColourArea1Max to 2.5 sets only an upper limit.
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

        public string Info01 { get; set; }

        public string Info02 { get; set; }

        public string Info03 { get; set; }

        public string Info04 { get; set; }

        public string Info05 { get; set; }

        public string MatColour1 { get; set; }

        public string MatColour2 { get; set; }

        public string MatColour3 { get; set; }

        public string MatColour4 { get; set; }

        public string MatColour5 { get; set; }

        /// <summary>
        /// Material colour areas follow the same Min/Max pattern as the edge colour areas, with one
        /// pair per numbered colour.
        /// </summary>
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
        /// The count bounds are float to match MetalCnts and PartCnts, so they carry single
        /// precision, unlike the decimal bounds around them.
        /// </summary>
        public float? MetalCntsMin { get; set; }
        public float? MetalCntsMax { get; set; }

        /// <summary>
        /// OrderId is a plain string criterion here, not a range. It carries no length attribute,
        /// unlike the 30-character cap in the update DTO.
        /// </summary>
        public string OrderId { get; set; }

        public float? PartCntsMin { get; set; }
        public float? PartCntsMax { get; set; }

        /// <summary>
        /// Price ranges follow the alphabetical member order, so Price10Min through Price15Max sit
        /// between Price1 and Price2. Each of the fifteen prices has its own optional pair.
        /// </summary>
        public decimal? Price1Min { get; set; }
        public decimal? Price1Max { get; set; }

        public decimal? Price10Min { get; set; }
        public decimal? Price10Max { get; set; }

        public decimal? Price11Min { get; set; }
        public decimal? Price11Max { get; set; }

        public decimal? Price12Min { get; set; }
        public decimal? Price12Max { get; set; }

        public decimal? Price13Min { get; set; }
        public decimal? Price13Max { get; set; }

        public decimal? Price14Min { get; set; }
        public decimal? Price14Max { get; set; }

        public decimal? Price15Min { get; set; }
        public decimal? Price15Max { get; set; }

        public decimal? Price2Min { get; set; }
        public decimal? Price2Max { get; set; }

        public decimal? Price3Min { get; set; }
        public decimal? Price3Max { get; set; }

        public decimal? Price4Min { get; set; }
        public decimal? Price4Max { get; set; }

        public decimal? Price5Min { get; set; }
        public decimal? Price5Max { get; set; }

        public decimal? Price6Min { get; set; }
        public decimal? Price6Max { get; set; }

        public decimal? Price7Min { get; set; }
        public decimal? Price7Max { get; set; }

        public decimal? Price8Min { get; set; }
        public decimal? Price8Max { get; set; }

        public decimal? Price9Min { get; set; }
        public decimal? Price9Max { get; set; }

        /// <summary>
        /// Solution numbers are plain string criteria with no bounds, numbered 1 to 10 in
        /// alphabetical order.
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
