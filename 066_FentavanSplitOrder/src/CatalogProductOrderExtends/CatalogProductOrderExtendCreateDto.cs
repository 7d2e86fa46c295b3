/*
 * Carries the values a caller supplies to create an order-extension record: five edge colours and
 * five material colours, each paired with a decimal area, five free-text info fields, two float
 * counts, an order id, fifteen optional prices and ten solution numbers. It holds no logic. Its
 * DataAnnotations attributes are what a validator checks, capping string lengths and marking the
 * counts and OrderId as required. Unlike CatalogProductOrderExtendDto it has no Id or audit
 * fields, so a caller cannot set them through it.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderExtends
{
    public class CatalogProductOrderExtendCreateDto
    {
        /// <summary>
        /// StringLength(80) makes validation reject values longer than 80 characters; null still
        /// passes, because StringLength does not check for presence.
        /// </summary>
        [StringLength(80)]
        public string EdgeColour1 { get; set; }
        [StringLength(80)]
        public string EdgeColour2 { get; set; }
        /// <summary>
        /// EdgeColour3 to EdgeColour5 have no StringLength, so this DTO puts no length limit on
        /// them, unlike EdgeColour1 and EdgeColour2.
        /// </summary>
        public string EdgeColour3 { get; set; }
        public string EdgeColour4 { get; set; }
        public string EdgeColour5 { get; set; }
        /// <summary>
        /// Areas are nullable decimals, so an omitted area stays null rather than becoming 0.
        /// </summary>
        public decimal? EdgeColourArea1 { get; set; }
        public decimal? EdgeColourArea2 { get; set; }
        public decimal? EdgeColourArea3 { get; set; }
        public decimal? EdgeColourArea4 { get; set; }
        public decimal? EdgeColourArea5 { get; set; }
        /// <summary>
        /// The five Info fields allow up to 500 characters each, against 80 for the colour names.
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
        /// MetalCnts is a non-nullable float, so it always holds a number; an omitted count is 0
        /// and still satisfies Required.
        /// </summary>
        [Required]
        public float MetalCnts { get; set; }
        /// <summary>
        /// By default Required rejects null, empty and whitespace-only strings, so OrderId must
        /// have text, and StringLength caps it at 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        public float PartCnts { get; set; }
        /// <summary>
        /// Prices run from Price1 to Price15 but are declared in text sort order (Price1, Price10
        /// to Price15, then Price2 to Price9); find a price by its name, not its position.
        /// </summary>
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
        /// Solution numbers 1 to 10 follow the same text ordering and have no length limit.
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
