/*
 * Input for updating a payment order. It carries the same fields and validation attributes as the
 * create input and differs from it only in type name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.PaymentOrders
{
    public class PaymentOrderUpdateDto
    {
        public decimal? AmountOfmoney { get; set; }
        public decimal? AmountPaid { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public string InvoiceAttachment { get; set; }
        public DateTime? LastPaymentDate { get; set; }
        public decimal? PayableAmount { get; set; }
        [StringLength(50)]
        public string Payer { get; set; }
        public DateTime? PaymentDate { get; set; }
        /// <summary>
        /// An update with a missing or blank order number fails validation, as does one longer than
        /// 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string PaymentOrderNo { get; set; }
        /// <summary>
        /// Pay source is optional but capped at 30 characters.
        /// </summary>
        [StringLength(30)]
        public string PaySource { get; set; }
        [StringLength(50)]
        public string Reviewer { get; set; }
        public PaymentOrderStatus? Status { get; set; }
        public virtual string SupplierCode { get; set; }
        public virtual string SupplierName { get; set; }
        public virtual string Attachments { get; set; }
    }
}
