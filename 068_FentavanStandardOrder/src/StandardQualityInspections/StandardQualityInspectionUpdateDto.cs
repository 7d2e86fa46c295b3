/*
 * Input for editing an inspection, with the same required fields and length caps as the create
 * input. IsAudit has no initializer here, though a bool still defaults to false.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardQualityInspections
{
    public class StandardQualityInspectionUpdateDto
    {
        /// <summary>
        /// Required rejects null or empty card numbers; the length cap is 50.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string CardNumber { get; set; }
        [Required]
        [StringLength(50)]
        public string OrderId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        [StringLength(50)]
        public string QualityInspectionNo { get; set; }
        [Required]
        public decimal Quantity { get; set; }
        public Guid? StandardTrackingCardDetailId { get; set; }
        [StringLength(50)]
        public string WSCode { get; set; }
        [StringLength(500)]
        public string Routing { get; set; }
        [StringLength(256)]
        public string Auditor { get; set; }
        public bool IsAudit { get; set; }
        public DateTime? AuditDate { get; set; }
        /// <summary>
        /// These decimals are not Required and read 0 when omitted.
        /// </summary>
        public decimal NonconformingQuantity { get; set; }
        public decimal PassRate { get; set; }
        [StringLength(20)]
        public string LevelCode { get; set; }
        public decimal QualityQuantity { get; set; }
        [StringLength(250)]
        public string Remark { get; set; }
        [StringLength(50)]
        public string AfterCardNumber { get; set; }
    }
}
