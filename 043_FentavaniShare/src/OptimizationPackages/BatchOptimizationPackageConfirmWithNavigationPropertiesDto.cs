/*
 * Bundles three DTOs from other modules, an order item detail, an optimization package and one of
 * its details, into one object for a batch confirm.
 */
namespace Fentavan.iShare.OptimizationPackages
{
    public class BatchOptimizationPackageConfirmWithNavigationPropertiesDto
    {
        public Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto OrderItemDetailDto { get; set; }

        public Fentavan.Package.OptimizationPackages.OptimizationPackageDto OptimizationPackageDto { get; set; }

        public Fentavan.Package.OptimizationPackageDetails.OptimizationPackageDetailDto OptimizationPackageDetailDto { get; set; }
    }
}
