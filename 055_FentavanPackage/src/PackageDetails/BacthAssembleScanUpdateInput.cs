/*
 * Holds one string payload of package details, named as JSON, for a batch assembly-scan update.
 */
namespace Fentavan.Package.PackageDetails
{
    public  class BacthAssembleScanUpdateInput
    {
        public string PackageDetailJson { get; set; }
    }
}
