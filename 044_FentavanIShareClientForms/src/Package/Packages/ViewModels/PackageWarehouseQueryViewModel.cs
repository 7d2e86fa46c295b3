/*
 * One row of a warehouse query: order ids, tray code, a package count and an in-bound time.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    public class PackageWarehouseQueryViewModel
    {
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string TrayCode { get; set; }
        public int PackageOty { get; set; }
        public DateTime? InBoundDateTime { get; set; }
    }
}
