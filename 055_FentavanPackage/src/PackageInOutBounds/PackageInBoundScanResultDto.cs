using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.PackageInOutBounds
{
	/// <summary>
	/// Inbound scan result; the counts are set separately from the code lists.
	/// </summary>
	public class PackageInBoundScanResultDto
	{

		/// <summary>
        /// 排产库位编码
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string StoreHouseCode { get; set; }

		/// <summary>
        /// 订单号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string OrderId { get; set; }

		/// <summary>
        /// 返回包裹编码
        /// </summary>
        public List<string> PackageCodes { get; set; }

		/// <summary>
        /// 包裹数量
        /// </summary>
        /// <remarks>int</remarks>
        public int PackageCount { get; set; }

		/// <summary>
        /// 包裹未入库数量
        /// </summary>
        /// <remarks>int</remarks>
        public int NotInBoundCount { get; set; }

		/// <summary>
        /// 包裹入库数量
        /// </summary>
        /// <remarks>int</remarks>
        public int InBoundCount { get; set; }

		/// <summary>
        /// 未入库包裹编码
        /// </summary>
        public List<string> NotInBoundPackageCodes { get; set; }

		/// <summary>
        /// 是否全部入库
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsAllInBound { get; set; }

		/// <summary>
        /// 扫描库位编码 true=输送线库位 false=普通库位
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsStoreHouseCode { get; set; }

    }
}
