/*
 * Pairs a status record with its parent shipping order so both come back together.
 */
using Fentavan.Shipment.ShippingOrders;

namespace Fentavan.Shipment.ShippingOrderStatuses
{
    public class ShippingOrderStatusWithNavigationPropertiesDto
    {
        public ShippingOrderStatusDto ShippingOrderStatus { get; set; }
        public ShippingOrderDto ShippingOrder { get; set; }
        
    }
}
