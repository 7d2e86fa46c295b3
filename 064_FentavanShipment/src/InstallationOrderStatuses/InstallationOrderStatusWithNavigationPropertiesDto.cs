/*
 * Pairs one installation order status with an installation order DTO so that both travel together
 * in a single result.
 */
using Fentavan.Shipment.InstallationOrders;

namespace Fentavan.Shipment.InstallationOrderStatuses
{
    public class InstallationOrderStatusWithNavigationPropertiesDto
    {
        public InstallationOrderStatusDto InstallationOrderStatus { get; set; }
        public InstallationOrderDto InstallationOrder { get; set; }
    }
}
