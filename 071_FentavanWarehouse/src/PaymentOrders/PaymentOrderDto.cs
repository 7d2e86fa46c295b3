/*
 * Output shape of a payment order, with the same fields as the create and update inputs but no
 * validation attributes. The ABP base adds the Guid Id and the creation and last-modification
 * audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.PaymentOrders
{
    public class PaymentOrderDto : AuditedEntityDto<Guid>
    {
        public decimal? AmountOfmoney { get; set; }
        public decimal? AmountPaid { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public string InvoiceAttachment { get; set; }
        public DateTime? LastPaymentDate { get; set; }
        public decimal? PayableAmount { get; set; }
        public string Payer { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string PaymentOrderNo { get; set; }
        public string PaySource { get; set; }
        public string Reviewer { get; set; }
        /// <summary>
        /// Status is nullable, so a payment order may be returned with no status value.
        /// </summary>
        public PaymentOrderStatus? Status { get; set; }
        public virtual string SupplierCode { get; set; }
        public virtual string SupplierName { get; set; }
        public virtual string Attachments { get; set; }
    }
}
