/*
 * Pairs an in/out-bound record with its related package data in one result.
 */
using Fentavan.Package.Packages;

namespace Fentavan.Package.PackageInOutBounds
{
    public class PackageInOutBoundWithNavigationPropertiesDto
    {
        public PackageInOutBoundDto PackageInOutBound { get; set; }
        public PackageDto Package { get; set; }
    }
}
