/*
 * Pairs a package detail with its parent shipping order so that both can be returned in one
 * result.
 */
using Fentavan.Shipment.ShippingOrders;

namespace Fentavan.Shipment.ShippingOrderPackageDetails
{
    public class ShippingOrderPackageDetailWithNavigationPropertiesDto
    {
        public ShippingOrderPackageDetailDto ShippingOrderPackageDetail { get; set; }
        public ShippingOrderDto ShippingOrder { get; set; }
        
    }
}
