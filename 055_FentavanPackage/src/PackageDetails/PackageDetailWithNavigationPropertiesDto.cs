/*
 * Pairs a PackageDetailDto with a PackageDto so both are returned as one object.
 */
using Fentavan.Package.Packages;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageDetails
{
    public class PackageDetailWithNavigationPropertiesDto
    {
        public PackageDetailDto PackageDetail { get; set; }

        public PackageDto Package { get; set; }
    }
}
