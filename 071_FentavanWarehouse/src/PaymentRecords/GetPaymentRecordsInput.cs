/*
 * Query input for payment records. The ABP base adds paging and sorting, and the amount and date
 * filters come in nullable Min and Max pairs alongside the text filters.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.PaymentRecords
{
    public class GetPaymentRecordsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string InvoiceAttachment { get; set; }
        public string Payer { get; set; }
        public decimal? PaymentAmountMin { get; set; }
        public decimal? PaymentAmountMax { get; set; }
        public DateTime? PaymentDateMin { get; set; }
        public DateTime? PaymentDateMax { get; set; }
        public string PaymentOrderNo { get; set; }
    }
}
