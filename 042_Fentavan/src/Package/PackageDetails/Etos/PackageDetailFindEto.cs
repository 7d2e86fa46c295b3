/*
 * Carries a list of PackageDetailEto entries; the list starts null.
 */
using System.Collections.Generic;

namespace Fentavan.Package.PackageDetails.Etos
{
    public class PackageDetailFindEto
    {
        public List<PackageDetailEto> packageDetailEtos { get; set; }
    }
}
