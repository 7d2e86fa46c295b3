/*
 * Input for creating an inspection. Card number, order id and quantity are required, and text
 * fields have length caps. The audit fields start unset, with IsAudit false.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardQualityInspections
{
    public class StandardQualityInspectionCreateDto
    {
        /// <summary>
        /// Required rejects null and empty strings, and StringLength caps the card number at 50
        /// characters.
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
        public bool IsAudit { get; set; } = false;
        public DateTime? AuditDate { get; set; }
        /// <summary>
        /// Non-nullable decimals with no Required attribute; they read 0 when not sent.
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
