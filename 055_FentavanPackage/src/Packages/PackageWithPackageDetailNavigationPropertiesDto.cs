/*
 * Pairs a package with a single package detail DTO for results that need both together.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.Package.PackageDetails;

namespace Fentavan.Package.Packages
{
    public class PackageWithPackageDetailNavigationPropertiesDto
    {
        public PackageDto Package { get; set; }

        public PackageDetailDto PackageDetail { get; set; }

    }
}
