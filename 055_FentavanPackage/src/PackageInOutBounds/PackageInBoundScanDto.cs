using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.PackageInOutBounds
{
	/// <summary>
	/// Inbound scan request. Key is a list, so several identifiers may be scanned in one call; it
	/// may be null or empty.
	/// </summary>
	public class PackageInBoundScanDto
	{
		/// <summary>
		/// 扫描关键字（排产号，订单号，销售订单号，包裹编码）
		/// </summary>
        public List<string> Key { get; set; }

		/// <summary>
        /// 库位编码
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string StoreHouseCode { get; set; }

		/// <summary>
        /// 操作员
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Operator { get; set; }
		/// <summary>
        /// 是否入库
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool InBound { get; set; }
		/// <summary>
        /// 是否订单入库
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool InOrder { get; set; }
		/// <summary>
		/// 入库模式
		/// </summary>
        public InBoundModeType InBoundModeType { get; set; }
		/// <summary>
        /// 入库检验方式
        /// </summary>
        public WarehousingCheckType WarehousingCheckType { get; set; }
		/// <summary>
        /// 库位模式
        /// </summary>
        public InBoundBinModeType InBoundBinModeType { get; set; }
		/// <summary>
        /// 补录旧包裹订单号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string OldOrderId { get; set; }
		/// <summary>
        /// 补录旧包裹销售订单号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string OldSalesOrderId { get; set; }

    }
}
