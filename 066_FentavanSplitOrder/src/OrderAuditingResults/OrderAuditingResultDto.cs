/*
 * Output shape of one order auditing result: barcode, message and order id, with ErrorFrom,
 * ErrorLevel and GroupNo all nullable, plus the Id and audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderAuditingResults
{
    public class OrderAuditingResultDto : AuditedEntityDto<Guid>
    {
        public string Barcode { get; set; }
        public ErrorFrom? ErrorFrom { get; set; }
        public int? ErrorLevel { get; set; }
        public int? GroupNo { get; set; }
        public string Msg { get; set; }
        public string OrderId { get; set; }
    }
}
