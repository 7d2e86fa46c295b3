/*
 * Output shape of a payment order detail; the ABP base adds the Guid Id plus creation and
 * last-modification times and user ids.
 */
using Fentavan.Warehouse.PaymentOrders;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.PaymentOrderDetails
{
    public class PaymentOrderDetailDto : AuditedEntityDto<Guid>
    {
        public string PaymentOrderNo { get; set; }
        public string PaySourceNum { get; set; }
        public PaymentOrderStatus? Status { get; set; }
        public Guid? PaymentOrderId { get; set; }
    }
}
