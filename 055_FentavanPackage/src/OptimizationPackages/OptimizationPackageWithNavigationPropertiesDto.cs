/*
 * Pairs one optimization package with one OptimizationPackageDetailDto so both travel together in
 * a single object.
 */
using Fentavan.Package.OptimizationPackageDetails;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.OptimizationPackages
{
    public class OptimizationPackageWithNavigationPropertiesDto
    {
        public OptimizationPackageDto OptimizationPackage { get; set; }

        public OptimizationPackageDetailDto OptimizationPackageDetail { get; set; }
    }
}
