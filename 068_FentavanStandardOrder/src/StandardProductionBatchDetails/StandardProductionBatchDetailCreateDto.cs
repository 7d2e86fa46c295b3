/*
 * Holds the values for creating one batch detail row, checked by DataAnnotations attributes. Only
 * OrderId and PlanNo are required strings, so every other text field may be null or empty within
 * its maximum length. OrderPartArea and OrderPartCnt carry [Required] but cannot fail it, since
 * float and int always hold a value. The colour areas, the dates, IsRework and the batch id are
 * nullable and unchecked.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionBatchDetails
{
    public class StandardProductionBatchDetailCreateDto
    {
        [StringLength(30)]
        public string Articleno { get; set; }
        [StringLength(80)]
        public string BatchOrderColour1 { get; set; }
        [StringLength(80)]
        public string BatchOrderColour2 { get; set; }
        [StringLength(80)]
        public string BatchOrderColour3 { get; set; }
        [StringLength(80)]
        public string BatchOrderColour4 { get; set; }
        [StringLength(80)]
        public string BatchOrderColour5 { get; set; }
        /// <summary>
        /// The colour areas are decimal? with no attribute, so each one can be null, unlike
        /// OrderPartArea, which is a required float.
        /// </summary>
        public decimal? BatchOrderColourArea1 { get; set; }
        public decimal? BatchOrderColourArea2 { get; set; }
        public decimal? BatchOrderColourArea3 { get; set; }
        public decimal? BatchOrderColourArea4 { get; set; }
        public decimal? BatchOrderColourArea5 { get; set; }
        [StringLength(80)]
        public string Client { get; set; }
        [StringLength(80)]
        public string Comm { get; set; }
        [StringLength(80)]
        public string Customer { get; set; }
        /// <summary>
        /// No attribute, so a null DeliveryDate passes, and so does ShippingDate below.
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        [StringLength(30)]
        public string Employee { get; set; }
        public bool? IsRework { get; set; }
        /// <summary>
        /// One of only two required strings, with PlanNo: null, "" or whitespace fail, and 31
        /// characters exceed the limit.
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
        /// <summary>
        /// [Required] on a float never fails: leaving OrderPartArea unset gives 0, which passes.
        /// The same holds for OrderPartCnt.
        /// </summary>
        [Required]
        public float OrderPartArea { get; set; }
        [Required]
        public int OrderPartCnt { get; set; }
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        [StringLength(80)]
        public string Program { get; set; }
        [StringLength(150)]
        public string Remark { get; set; }
        public DateTime? ShippingDate { get; set; }
        [StringLength(20)]
        public string Single { get; set; }
        [StringLength(20)]
        public string SubSingle { get; set; }
        [StringLength(255)]
        public string TextLong { get; set; }
        [StringLength(255)]
        public string TextShort { get; set; }
        /// <summary>
        /// Nullable and unchecked, so a detail row passes validation with no batch linked.
        /// </summary>
        public Guid? StandardProductionBatchId { get; set; }
    }
}
