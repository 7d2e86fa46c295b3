/*
 * Defines the input for editing a production solution detail record, with the same fields and
 * data-annotation limits as the create DTO. It carries no Id, so the record being changed has to
 * be named separately from this object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetails
{
    public class StandardProductionSolutionDetailUpdateDto
    {
        /// <summary>
        /// These limits must stay equal to the create DTO's, for example 30 for Articleno and 40
        /// for SolutionNo. Otherwise a value accepted on create could be rejected on update.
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
        /// As on create, Required cannot reject a missing decimal or int, which arrives as 0.
        /// </summary>
        [Required]
        public decimal OrderArea { get; set; }
        [Required]
        public int OrderCnt { get; set; }
        /// <summary>
        /// Combined with StringLength(30), a null, empty or blank OrderId fails, and so does one of
        /// 31 characters.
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
        /// <summary>
        /// Nullable dates may be sent as null, while OrderArea and OrderCnt always carry a number.
        /// </summary>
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
        /// Nullable solution link; no attribute checks it against existing records.
        /// </summary>
        public Guid? StandardProductionSolutionId { get; set; }
    }
}
