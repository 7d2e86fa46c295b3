/*
 * Request that scans a tray against a storehouse bin and names the operator.
 */
namespace Fentavan.Package.PackageInOutBounds
{
    public class TrayBinScanDto
    {
        public string StoreHouseCode { get; set; }
        public string TrayCode { get; set; }
        public string Operator { get; set; }
    }
}
