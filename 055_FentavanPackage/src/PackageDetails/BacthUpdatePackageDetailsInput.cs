/*
 * Holds a batch update of package details as one payload string, plus two flags for completing a
 * recheck and for revoking.
 */
namespace Fentavan.Package.PackageDetails
{
    public class BacthUpdatePackageDetailsInput
    {
        public string PackageDetailJson { get; set; }
        public bool IsRecheckCompleted { get; set; }
        public bool IsRevocation { get; set; }
    }
}
