/*
 * Pairs one package with a single inbound/outbound record so both come back as one result.
 */
using Fentavan.Package.PackageInOutBounds;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.Packages
{
    public class PackageWithInBoundDto
    {
        public PackageDto Package { get; set; }

        public PackageInOutBoundDto PackageInOutBound { get; set; }

    }
}
