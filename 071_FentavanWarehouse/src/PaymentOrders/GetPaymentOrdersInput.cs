/*
 * Query input for listing payment orders. The ABP paged and sorted base supplies skip count,
 * maximum result count and sorting. Each property here is an optional filter, and the numeric and
 * date ones are nullable, so an unset filter carries no value rather than zero or a default date.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.PaymentOrders
{
    public class GetPaymentOrdersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        /// <summary>
        /// Numeric and date filters come in Min and Max pairs, such as AmountOfmoneyMin and
        /// AmountOfmoneyMax; each end is nullable, so one side can be left unset.
        /// </summary>
        public decimal? AmountOfmoneyMin { get; set; }
        public decimal? AmountOfmoneyMax { get; set; }
        public decimal? AmountPaidMin { get; set; }
        public decimal? AmountPaidMax { get; set; }
        public DateTime? ApprovedDateMin { get; set; }
        public DateTime? ApprovedDateMax { get; set; }
        public string InvoiceAttachment { get; set; }
        public DateTime? LastPaymentDateMin { get; set; }
        public DateTime? LastPaymentDateMax { get; set; }
        public decimal? PayableAmountMin { get; set; }
        public decimal? PayableAmountMax { get; set; }
        public string Payer { get; set; }
        public DateTime? PaymentDateMin { get; set; }
        public DateTime? PaymentDateMax { get; set; }
        public string PaymentOrderNo { get; set; }
        public string PaySource { get; set; }
        public string Reviewer { get; set; }
        public PaymentOrderStatus? Status { get; set; }
        public string SupplierCode { get; set; }
        public string SupplierName { get; set; }
        public string Attachments { get; set; }
    }
}
