/*
 * Holds the new values for an existing batch detail row, with the same fields, types and
 * DataAnnotations limits as StandardProductionBatchDetailCreateDto. It has no Id, so it carries
 * only field values. Because OrderId and PlanNo are [Required], each update must send both again.
 * Sending only the changed fields fails validation unless those two are included.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionBatchDetails
{
    /// <summary>
    /// No Id or audit fields here, unlike StandardProductionBatchDetailDto; the record being
    /// changed is named apart from this object.
    /// </summary>
    public class StandardProductionBatchDetailUpdateDto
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
        public DateTime? DeliveryDate { get; set; }
        [StringLength(30)]
        public string Employee { get; set; }
        public bool? IsRework { get; set; }
        /// <summary>
        /// Required on update as well, so an update that leaves OrderId null, empty or blank fails
        /// even if only another field changes.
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
        /// As on create, this [Required] cannot fail: an OrderPartArea left unset arrives as 0.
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
        /// Nullable and unchecked, so an update may set this to null.
        /// </summary>
        public Guid? StandardProductionBatchId { get; set; }
    }
}
