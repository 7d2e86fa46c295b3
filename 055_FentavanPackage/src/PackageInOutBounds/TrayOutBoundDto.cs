/*
 * Request to send a tray out for an order. It names the tray and the last package code.
 */
namespace Fentavan.Package.PackageInOutBounds
{
    public class TrayOutBoundDto
    {
        public string OrderId { get; set; }

        //最后一个帆车编码
        public string PackageCode { get; set; }

        //托盘编码
        public string TrayCode { get; set; }

    }
}
