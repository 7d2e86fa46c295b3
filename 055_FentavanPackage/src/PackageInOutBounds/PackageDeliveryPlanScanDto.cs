using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.PackageInOutBounds
{
	/// <summary>
	/// Scan record of a package on a delivery plan.
	/// </summary>
	public class PackageDeliveryPlanScanDto
	{

		/// <summary>
        /// 交付计划号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string DeliveryPlanNo { get; set; }

		/// <summary>
        /// 包裹编码
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string PackageCode { get; set; }

		/// <summary>
        /// 是否扫描
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool? IsScanned { get; set; }

		/// <summary>
        /// 扫描员
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Scanner { get; set; }

        /// <remarks>datetime</remarks>
        public DateTime? ScanTime { get; set; }

    }
}
