/*
 * Input for creating a payment order. ABP validates these data annotations before the service
 * method runs. Only PaymentOrderNo is mandatory, and the annotated strings have length caps.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.PaymentOrders
{
    public class PaymentOrderCreateDto
    {
        public decimal? AmountOfmoney { get; set; }
        public decimal? AmountPaid { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public string InvoiceAttachment { get; set; }
        public DateTime? LastPaymentDate { get; set; }
        public decimal? PayableAmount { get; set; }
        /// <summary>
        /// Payer and Reviewer allow at most 50 characters; PaymentOrderNo and PaySource allow at
        /// most 30, so a 31-character order number fails validation.
        /// </summary>
        [StringLength(50)]
        public string Payer { get; set; }
        public DateTime? PaymentDate { get; set; }
        /// <summary>
        /// Required rejects a null, empty or whitespace-only order number.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string PaymentOrderNo { get; set; }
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
