/*
 * Describes one order's packing state for display: whether packing finished, who handled it, and
 * when.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Package.PackageingSorting.ViewModels
{
    public class OrderStatusViewModel
    {
        public string OrderId { get; set; }

        public bool IsPackageComplete { get; set; }

        public string PackageCompleteHandler { get; set; }

        /// <summary>
        /// Display that honours this attribute shows the completion time on a 24-hour clock, down
        /// to seconds.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? PackageCompleteDate { get; set; }
    }
}
