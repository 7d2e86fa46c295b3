/*
 * Holds one quality inspection row as the history view lists it, mapped from the server's
 * inspection DTO; the history view asks only for records with IsAudit set.
 */
using System;

namespace Fentavan.iShare.Client.Forms.StandardOrder.StandardQualityInspection.ViewModels
{
    /// <summary>
    /// A quality inspection of a standard order, as the server's inspection record.
    /// </summary>
    public class StandardQualityInspectionViewModel
    {
        public Guid Id { get; set; }
        public string CardNumber { get; set; }
        public string OrderId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public string QualityInspectionNo { get; set; }
        public decimal Quantity { get; set; }
        public Guid? StandardTrackingCardDetailId { get; set; }
        public string WSCode { get; set; }
        public string Routing { get; set; }
        public string Auditor { get; set; }
        public bool IsAudit { get; set; }
        /// <summary>
        /// AuditDate is nullable while IsAudit is a plain bool, so a row can show no audit date.
        /// </summary>
        public DateTime? AuditDate { get; set; }
        public decimal NonconformingQuantity { get; set; }
        public decimal PassRate { get; set; }
        public string LevelCode { get; set; }
        public decimal QualityQuantity { get; set; }
        public string Remark { get; set; }
        public string AfterCardNumber { get; set; }
        public string DetailName { get; set; }
    }
}
