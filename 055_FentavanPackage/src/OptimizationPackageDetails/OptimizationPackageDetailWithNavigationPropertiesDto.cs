/*
 * Pairs one package detail with an OptimizationPackageDto, so a caller receives both in a single
 * object.
 */
using Fentavan.Package.OptimizationPackages;

namespace Fentavan.Package.OptimizationPackageDetails
{
    public class OptimizationPackageDetailWithNavigationPropertiesDto
    {
        public OptimizationPackageDetailDto OptimizationPackageDetail { get; set; }
        public OptimizationPackageDto OptimizationPackage { get; set; }
    }
}
