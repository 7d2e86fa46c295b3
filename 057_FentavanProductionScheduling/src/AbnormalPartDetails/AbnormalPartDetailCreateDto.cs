/*
 * Carries the fields a caller supplies to create one abnormal part detail, and is also the element
 * type of the batch-create request. Only PlanNo and OrderId are required. The other strings are
 * either length-capped or, like Matgrid and Description, unbounded. The Id and audit fields appear
 * only on the detail DTO that a create returns.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.AbnormalPartDetails
{
    public class AbnormalPartDetailCreateDto
    {
        /// <summary>
        /// [Required] rejects null, and by default also an empty or whitespace-only string.
        /// StringLength(100) then allows at most 100 characters, so a 101-character PlanNo fails
        /// validation.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(255)]
        public string DetailName { get; set; }
        [StringLength(32)]
        public string Barcode { get; set; }
        [StringLength(100)]
        public string Matid { get; set; }
        public string Matgrid { get; set; }
        [StringLength(100)]
        public string Matname { get; set; }
        public string MatOrderId { get; set; }
        public string MatBestellung { get; set; }
        public string MatComment { get; set; }
        public float? Cleng { get; set; }
        public float? CWidth { get; set; }
        public float? CThk { get; set; }
        public Guid? AbnormalPartId { get; set; }
        public Guid? ProductionBatchDetailPartId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// This enum is not nullable, so if the caller omits it, it holds the enum's zero value
        /// rather than null.
        /// </summary>
        public AbnormalPartType AbnormalPartType { get; set; }
        [StringLength(255)]
        public string AbnormalPartTypeComment { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        [StringLength(100)]
        public string AbnormalRemark { get; set; }
        [StringLength(100)]
        public string Responsible { get; set; }
        [StringLength(30)]
        public string Station { get; set; }
        [StringLength(30)]
        public string Process { get; set; }
        [StringLength(30)]
        public string WorkGroup { get; set; }
        public decimal? Cost { get; set; }
        [StringLength(500)]
        public string Routing { get; set; }
        [StringLength(500)]
        public string Solution { get; set; }
        [StringLength(500)]
        public string Processed { get; set; }
        public bool? IsCutting { get; set; }
        /// <summary>
        /// IsCutting is nullable and can stay unset, but IsMatchSilo is a plain bool that holds
        /// false when omitted.
        /// </summary>
        public bool IsMatchSilo { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
    }
}
