/*
 * Input for creating an order extension that holds up to five mat colours and five edge colours
 * with their areas, fifteen prices, ten solution numbers and five info texts for one order. Only
 * OrderId is required, capped at 30 characters, and every numeric field is a nullable decimal so
 * it can be left unset. Length limits are uneven: MatColour1 to 5 and EdgeColour1 and 2 are capped
 * at 100 and Info01 to Info05 at 500, while EdgeColour3 to 5 and the solution numbers have none.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderExtends
{
    public class OrderExtendCreateDto
    {
        [StringLength(100)]
        public string MatColour1 { get; set; }

        [StringLength(100)]
        public string MatColour2 { get; set; }

        [StringLength(100)]
        public string MatColour3 { get; set; }

        [StringLength(100)]
        public string MatColour4 { get; set; }

        [StringLength(100)]
        public string MatColour5 { get; set; }

        public decimal? MatColourArea1 { get; set; }

        public decimal? MatColourArea2 { get; set; }

        public decimal? MatColourArea3 { get; set; }

        public decimal? MatColourArea4 { get; set; }

        public decimal? MatColourArea5 { get; set; }

        [StringLength(100)]
        public string EdgeColour1 { get; set; }

        [StringLength(100)]
        public string EdgeColour2 { get; set; }

        /// <summary>
        /// EdgeColour3 to EdgeColour5 carry no StringLength, so any length passes validation here,
        /// unlike EdgeColour1 and 2.
        /// </summary>
        public string EdgeColour3 { get; set; }

        public string EdgeColour4 { get; set; }

        public string EdgeColour5 { get; set; }

        public decimal? EdgeColourArea1 { get; set; }

        public decimal? EdgeColourArea2 { get; set; }

        public decimal? EdgeColourArea3 { get; set; }

        public decimal? EdgeColourArea4 { get; set; }

        public decimal? EdgeColourArea5 { get; set; }

        public decimal? Price1 { get; set; }

        public decimal? Price2 { get; set; }

        public decimal? Price3 { get; set; }

        public decimal? Price4 { get; set; }

        public decimal? Price5 { get; set; }

        public decimal? Price6 { get; set; }

        public decimal? Price7 { get; set; }

        public decimal? Price8 { get; set; }

        public decimal? Price9 { get; set; }

        public decimal? Price10 { get; set; }

        public decimal? Price11 { get; set; }

        public decimal? Price12 { get; set; }

        public decimal? Price13 { get; set; }

        public decimal? Price14 { get; set; }

        public decimal? Price15 { get; set; }

        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        /// <summary>
        /// The solution numbers are free-length strings with no validation attributes.
        /// </summary>
        public string SolutionNo1 { get; set; }

        public string SolutionNo2 { get; set; }

        public string SolutionNo3 { get; set; }

        public string SolutionNo4 { get; set; }

        public string SolutionNo5 { get; set; }

        public string SolutionNo6 { get; set; }

        public string SolutionNo7 { get; set; }

        public string SolutionNo8 { get; set; }

        public string SolutionNo9 { get; set; }

        public string SolutionNo10 { get; set; }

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

        /// <summary>
        /// Non-nullable, so an omitted value binds as false; unlike the read and update models,
        /// this input has no OrderNumber.
        /// </summary>
        public bool SolutionReject { get; set; }
    }
}
