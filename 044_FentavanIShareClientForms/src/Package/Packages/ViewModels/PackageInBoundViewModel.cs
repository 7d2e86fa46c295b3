/*
 * Holds one package's warehouse record: its ids, codes, handlers, in and out times, in/out flags,
 * tray code and an exception flag, with no behaviour.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    public class PackageInBoundViewModel
    {
        public Guid Id { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string StoreHouseCode { get; set; }
        public string SalesOrderId { get; set; }
        public string InBoundHandler { get; set; }
        /// <summary>
        /// Only the in-bound time carries this display format, so bound grids show it as
        /// year-month-day with 24-hour time, while the out-bound time uses the default format.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? InBoundDateTime { get; set; }
        public string OutBoundHandler { get; set; }
        public DateTime? OutBoundDateTime { get; set; }
        public bool IsInBound { get; set; }
        public bool IsOutBound { get; set; }
        public Guid? PackageId { get; set; }
        public string TrayCode { get; set; }
        public bool ExceptionStatus { get; set; }
    }
}
