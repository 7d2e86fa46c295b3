/*
 * Carries a list of InstallationBarcodePackageEto entries as one object; the list starts null.
 */
using System.Collections.Generic;

namespace Fentavan.Package.PackageDetails.Etos
{
    public class InstallationBarcodePackageFindEtos
    {
        public List<InstallationBarcodePackageEto> packageOrderStatusEtos { get; set; }
    }
}
