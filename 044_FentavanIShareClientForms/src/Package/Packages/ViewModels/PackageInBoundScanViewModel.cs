/*
 * A plain data holder for a package's code, order ids and storehouse code, with the handlers and
 * times of its in-bound, out-bound and tray in-bound steps. It has no logic or validation.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    public class PackageInBoundScanViewModel
    {
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string StoreHouseCode { get; set; }
        public string SalesOrderId { get; set; }
        public string InBoundHandler { get; set; }
        public DateTime? InBoundDateTime { get; set; }
        public string OutBoundHandler { get; set; }
        public DateTime? OutBoundDateTime { get; set; }
        /// <summary>
        /// The flags are separate booleans, so nothing here ties them to the matching time being
        /// set.
        /// </summary>
        public bool IsInBound { get; set; }
        public bool IsOutBound { get; set; }
        public Guid? PackageId { get; set; }
        public string TrayCode { get; set; }
        public string TrayInBoundHandler { get; set; }
        public DateTime? TrayInBoundDateTime { get; set; }

        /// <summary>
        /// 母订单编号
        /// </summary>
        public string ParentOrderId { get; set; }
    }
}
