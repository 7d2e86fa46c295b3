/*
 * Output shape of a payment record; the ABP base adds the Guid Id and audit times, and the
 * non-nullable PaymentDate always holds a value.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.PaymentRecords
{
    public class PaymentRecordDto : AuditedEntityDto<Guid>
    {

        public string InvoiceAttachment { get; set; }

        public string Payer { get; set; }

        public decimal? PaymentAmount { get; set; }

        public DateTime PaymentDate { get; set; }

        public string PaymentOrderNo { get; set; }
    }
}
