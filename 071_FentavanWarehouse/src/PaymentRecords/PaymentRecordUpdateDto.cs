/*
 * Input for changing a payment record, with the same fields and limits as creation. PaymentDate is
 * a non-nullable DateTime, so an unset one holds default(DateTime).
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.PaymentRecords
{
    public class PaymentRecordUpdateDto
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
