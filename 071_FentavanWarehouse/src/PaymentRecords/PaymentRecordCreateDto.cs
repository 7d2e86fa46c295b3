/*
 * Input for recording a payment. Payer, date and order number are required, the attachment is
 * capped at 256 characters, and the amount may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.PaymentRecords
{
    public class PaymentRecordCreateDto
    {
        [StringLength(256)]
        public string InvoiceAttachment { get; set; }
        [Required]
        [StringLength(50)]
        public string Payer { get; set; }
        public decimal? PaymentAmount { get; set; }
        [Required]
        public DateTime PaymentDate { get; set; }
        [Required]
        [StringLength(30)]
        public string PaymentOrderNo { get; set; }
    }
}
