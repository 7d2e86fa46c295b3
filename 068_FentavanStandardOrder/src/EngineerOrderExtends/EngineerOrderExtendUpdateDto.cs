/*
 * Carries the fields a client sends to change an EngineerOrderExtend record, with the same
 * attributes as EngineerOrderExtendCreateDto. Keeping the two classes in step keeps create and
 * update accepting the same data. There is no Id property, so the record to change is identified
 * outside this object.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderExtends
{
    public class EngineerOrderExtendUpdateDto
    {
        /// <summary>
        /// As in the create input, only the first two edge colours are capped at 80 characters, and
        /// the other three accept any length.
        /// </summary>
        [StringLength(80)]
        public string EdgeColour1 { get; set; }

        [StringLength(80)]
        public string EdgeColour2 { get; set; }

        public string EdgeColour3 { get; set; }

        public string EdgeColour4 { get; set; }

        public string EdgeColour5 { get; set; }

        /// <summary>
        /// The areas and prices may be sent as null. Nothing in these classes tells an omitted slot
        /// apart from an explicit null, since both arrive as null.
        /// </summary>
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
        /// Required on a float never fails, so an omitted count binds as 0.
        /// </summary>
        [Required]
        public float MetalCnts { get; set; }

        /// <summary>
        /// A null, empty or whitespace-only OrderId fails Required. A 31-character one fails
        /// StringLength.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [Required]
        public float PartCnts { get; set; }

        public decimal? Price1 { get; set; }

        public decimal? Price2 { get; set; }

        public decimal? Price3 { get; set; }

        public decimal? Price4 { get; set; }

        public decimal? Price5 { get; set; }
        /// <summary>
        /// The solution numbers carry no length or required limits.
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
