/*
 * Carries the fields a client sends to create an EngineerOrderExtend record. The record holds five
 * edge colour slots and five material colour slots with areas, five optional prices, two float
 * counts and ten solution numbers, all tied to a required OrderId. The attribute limits here must
 * match EngineerOrderExtendUpdateDto.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderExtends
{
    public class EngineerOrderExtendCreateDto
    {
        /// <summary>
        /// Only EdgeColour1 and EdgeColour2 have an 80-character cap. EdgeColour3 to EdgeColour5
        /// have no length attribute and accept any length, whereas every MatColour field is capped
        /// at 80.
        /// </summary>
        [StringLength(80)]
        public string EdgeColour1 { get; set; }

        [StringLength(80)]
        public string EdgeColour2 { get; set; }

        public string EdgeColour3 { get; set; }

        public string EdgeColour4 { get; set; }

        public string EdgeColour5 { get; set; }

        /// <summary>
        /// The areas and prices are nullable decimals with no attributes, so each slot can be left
        /// null on its own.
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
        /// Required cannot reject a float, so an omitted MetalCnts or PartCnts arrives as 0.
        /// </summary>
        [Required]
        public float MetalCnts { get; set; }

        /// <summary>
        /// Unlike the edge inputs, OrderId is required here. Required rejects null, "" and
        /// whitespace-only strings, and StringLength rejects anything longer than 30 characters.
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
        /// The solution numbers have no limits. They are declared in the order 1, 10, 2 to 9, which
        /// does not affect binding, since binding goes by name.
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
