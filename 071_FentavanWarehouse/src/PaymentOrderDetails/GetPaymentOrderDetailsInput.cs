/*
 * Query input for payment order details: the ABP paged and sorted base supplies skip count,
 * maximum result count and sorting, and the properties here carry the filters.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Warehouse.PaymentOrders;

namespace Fentavan.Warehouse.PaymentOrderDetails
{
    public class GetPaymentOrderDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string PaymentOrderNo { get; set; }
        public string PaySourceNum { get; set; }
        public PaymentOrderStatus? Status { get; set; }
        public Guid? PaymentOrderId { get; set; }
    }
}
