/*
 * Returns a payment order detail together with the payment order it is linked to.
 */
using Fentavan.Warehouse.PaymentOrders;

namespace Fentavan.Warehouse.PaymentOrderDetails
{
    public class PaymentOrderDetailWithNavigationPropertiesDto
    {
        public PaymentOrderDetailDto PaymentOrderDetail { get; set; }

        public PaymentOrderDto PaymentOrder { get; set; }

    }
}
