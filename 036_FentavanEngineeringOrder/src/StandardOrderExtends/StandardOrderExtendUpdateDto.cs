/*
 * Holds the replacement values for an existing standard order extend. It has exactly the fields,
 * required flags and length caps of the create DTO, and the extend's Id is not part of it.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.StandardOrderExtends
{
    public class StandardOrderExtendUpdateDto
    {
        [StringLength(80)]
        public string EdgeColour1 { get; set; }
        [StringLength(80)]
        public string EdgeColour2 { get; set; }
        /// <summary>
        /// As on create, EdgeColour3 to EdgeColour5 have no length cap, while the other colour
        /// fields are limited to 80 characters. A null passes StringLength.
        /// </summary>
        public string EdgeColour3 { get; set; }
        public string EdgeColour4 { get; set; }
        public string EdgeColour5 { get; set; }
        public decimal? EdgeColourArea1 { get; set; }
        public decimal? EdgeColourArea2 { get; set; }
        public decimal? EdgeColourArea3 { get; set; }
        public decimal? EdgeColourArea4 { get; set; }
        public decimal? EdgeColourArea5 { get; set; }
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
        /// A float cannot be null, so [Required] on MetalCnts and PartCnts never fails, and an
        /// omitted count binds as 0.
        /// </summary>
        [Required]
        public float MetalCnts { get; set; }
        /// <summary>
        /// An update must resend OrderId. [Required] rejects a null, empty or whitespace-only
        /// string, and StringLength caps it at 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        public float PartCnts { get; set; }
        /// <summary>
        /// Prices, areas and solution numbers have no attributes, so any of them may be null, and
        /// the string ones may be of any length.
        /// </summary>
        public decimal? Price1 { get; set; }
        public decimal? Price2 { get; set; }
        public decimal? Price3 { get; set; }
        public decimal? Price4 { get; set; }
        public decimal? Price5 { get; set; }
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
