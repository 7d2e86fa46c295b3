/*
 * Result of a tray-to-bin scan. It gives the codes, a storehouse flag, a success flag and tip
 * text.
 */
namespace Fentavan.Package.PackageInOutBounds
{
    public class TrayBinScanResultDto
    {
        public string TrayCode { get; set; }

        public string StoreHouseCode { get; set; }
        public bool IsStoreHouse { get; set; }
        public bool IsSuccess { get; set; }
        public string Tips { get; set; }
    }
}
