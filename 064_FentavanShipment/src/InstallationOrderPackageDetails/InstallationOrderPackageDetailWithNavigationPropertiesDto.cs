/*
 * Pairs one installation order package detail with an installation order DTO so that both travel
 * together in a single result.
 */
using Fentavan.Shipment.InstallationOrders;

namespace Fentavan.Shipment.InstallationOrderPackageDetails
{
    public class InstallationOrderPackageDetailWithNavigationPropertiesDto
    {
        public InstallationOrderPackageDetailDto InstallationOrderPackageDetail { get; set; }
        public InstallationOrderDto InstallationOrder { get; set; }
    }
}
