/*
 * A flat record of one package's in-bound and out-bound state: codes, order ids, handlers, times,
 * tray details and an exception flag, with no logic.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    public class PackageInOutBoundViewModel
    {
        public string TrayInBoundHandler { get; set; }
        public string TrayCode { get; set; }
        public Guid? PackageId { get; set; }
        public bool IsOutBound { get; set; }

        public bool IsInBound { get; set; }

        public DateTime? OutBoundDateTime { get; set; }

        /// <summary>
        /// The tray in-bound time and handler are separate from InBoundDateTime and InBoundHandler,
        /// and setting one pair does not fill the other.
        /// </summary>
        public DateTime? TrayInBoundDateTime { get; set; }

        public string OutBoundHandler { get; set; }

        public string InBoundHandler { get; set; }

        public string SalesOrderId { get; set; }

        public string StoreHouseCode { get; set; }

        public string PackageCode { get; set; }

        public string OrderId { get; set; }
        /// <summary>
        /// 共同订单
        /// </summary>
        public string ParentOrderId { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime? InBoundDateTime { get; set; }

        public bool ExceptionStatus { get; set; }
    }
}
