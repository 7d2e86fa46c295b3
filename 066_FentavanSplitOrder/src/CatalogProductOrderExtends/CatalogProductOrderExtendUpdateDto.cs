/*
 * Carries replacement values for an order extension record. It holds five edge and five material
 * colours with optional areas, five info texts, fifteen optional prices and ten solution numbers,
 * plus the required OrderId, MetalCnts and PartCnts. It has no Id member. Members are listed
 * alphabetically, so Price10 through Price15 sit between Price1 and Price2, and SolutionNo10
 * follows SolutionNo1.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderExtends
{
    public class CatalogProductOrderExtendUpdateDto
    {
        [StringLength(80)]
        public string EdgeColour1 { get; set; }

        [StringLength(80)]
        public string EdgeColour2 { get; set; }

        public string EdgeColour3 { get; set; }

        public string EdgeColour4 { get; set; }

        public string EdgeColour5 { get; set; }

        /// <summary>
        /// The area and price members are nullable decimals, so a caller can omit any of them and
        /// send null rather than 0.
        /// </summary>
        public decimal? EdgeColourArea1 { get; set; }

        public decimal? EdgeColourArea2 { get; set; }

        public decimal? EdgeColourArea3 { get; set; }

        public decimal? EdgeColourArea4 { get; set; }

        public decimal? EdgeColourArea5 { get; set; }

        /// <summary>
        /// Each Info text may hold up to 500 characters, far more than the 80 set on MatColour1 to
        /// MatColour5.
        /// </summary>
        [StringLength(500)]
        public string Info01 { get; set; }

        [StringLength(500)]
        public string Info02 { get; set; }

        [StringLength(500)]
        public string Info03 { get; set; }

        [StringLength(500)]
        public string Info04 { get; set; }

        [StringLength(500)]
        public string Info05 { get; set; }

        [StringLength(80)]
        public string MatColour1 { get; set; }

        [StringLength(80)]
        public string MatColour2 { get; set; }

        [StringLength(80)]
        public string MatColour3 { get; set; }

        [StringLength(80)]
        public string MatColour4 { get; set; }

        [StringLength(80)]
        public string MatColour5 { get; set; }

        public decimal? MatColourArea1 { get; set; }

        public decimal? MatColourArea2 { get; set; }

        public decimal? MatColourArea3 { get; set; }

        public decimal? MatColourArea4 { get; set; }

        public decimal? MatColourArea5 { get; set; }

        /// <summary>
        /// MetalCnts and PartCnts are non-nullable floats, so Required cannot reject them and an
        /// omitted count arrives as 0.
        /// </summary>
        [Required]
        public float MetalCnts { get; set; }

        /// <summary>
        /// OrderId is the only required string. A null, empty or whitespace value fails, as does
        /// anything longer than 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [Required]
        public float PartCnts { get; set; }

        public decimal? Price1 { get; set; }

        public decimal? Price10 { get; set; }

        public decimal? Price11 { get; set; }

        public decimal? Price12 { get; set; }

        public decimal? Price13 { get; set; }

        public decimal? Price14 { get; set; }

        public decimal? Price15 { get; set; }

        public decimal? Price2 { get; set; }

        public decimal? Price3 { get; set; }

        public decimal? Price4 { get; set; }

        public decimal? Price5 { get; set; }

        public decimal? Price6 { get; set; }

        public decimal? Price7 { get; set; }

        public decimal? Price8 { get; set; }

        public decimal? Price9 { get; set; }

        /// <summary>
        /// The SolutionNo members carry no attributes, so validation neither requires them nor
        /// limits their length.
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
