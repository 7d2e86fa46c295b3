/*
 * Defines the input for creating a production solution detail record, using data-annotation
 * attributes that ABP's DTO validation checks. Required marks OrderArea, OrderCnt, OrderId and
 * SolutionNo, and StringLength caps each text field. The dates, colour areas and solution link are
 * optional. Its fields match the update DTO one for one.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetails
{
    public class StandardProductionSolutionDetailCreateDto
    {
        /// <summary>
        /// StringLength sets only a maximum here, so null and empty strings pass. A 31-character
        /// Articleno fails against the limit of 30.
        /// </summary>
        [StringLength(30)]
        public string Articleno { get; set; }
        [StringLength(80)]
        public string Client { get; set; }
        [StringLength(80)]
        public string Comm { get; set; }
        public DateTime? DeliveryDate { get; set; }
        [StringLength(30)]
        public string Employee { get; set; }
        /// <summary>
        /// Required on a non-nullable decimal is always satisfied, because an omitted value binds
        /// as 0. The same holds for the int OrderCnt below.
        /// </summary>
        [Required]
        public decimal OrderArea { get; set; }
        [Required]
        public int OrderCnt { get; set; }
        /// <summary>
        /// On strings, Required rejects null, empty and whitespace-only values, so OrderId must
        /// have 1 to 30 characters with at least one that is not a space.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(80)]
        public string OrderInfo1 { get; set; }
        [StringLength(80)]
        public string OrderInfo10 { get; set; }
        [StringLength(80)]
        public string OrderInfo2 { get; set; }
        [StringLength(80)]
        public string OrderInfo3 { get; set; }
        [StringLength(80)]
        public string OrderInfo4 { get; set; }
        [StringLength(80)]
        public string OrderInfo5 { get; set; }
        [StringLength(80)]
        public string OrderInfo6 { get; set; }
        [StringLength(80)]
        public string OrderInfo7 { get; set; }
        [StringLength(80)]
        public string OrderInfo8 { get; set; }
        [StringLength(80)]
        public string OrderInfo9 { get; set; }
        [StringLength(80)]
        public string Program { get; set; }
        [StringLength(150)]
        public string Remark { get; set; }
        public DateTime? ShippingDate { get; set; }
        [StringLength(20)]
        public string Single { get; set; }
        [Required]
        [StringLength(40)]
        public string SolutionNo { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour1 { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour2 { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour3 { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour4 { get; set; }
        [StringLength(80)]
        public string SolutionOrderColour5 { get; set; }
        public decimal? SolutionOrderColourArea1 { get; set; }
        public decimal? SolutionOrderColourArea2 { get; set; }
        public decimal? SolutionOrderColourArea3 { get; set; }
        public decimal? SolutionOrderColourArea4 { get; set; }
        public decimal? SolutionOrderColourArea5 { get; set; }
        [StringLength(20)]
        public string SubSingle { get; set; }
        [StringLength(255)]
        public string TextLong { get; set; }
        [StringLength(255)]
        public string TextShort { get; set; }
        /// <summary>
        /// Optional link to the owning solution. Null is accepted, and no attribute checks that the
        /// Guid refers to an existing record.
        /// </summary>
        public Guid? StandardProductionSolutionId { get; set; }
    }
}
