using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.PackageInOutBounds
{
	/// <summary>
	/// Outcome of an inbound scan. IsSuccess and Msg report the result, and the nested list holds
	/// per-order inbound details.
	/// </summary>
	public class AppPackageInBoundResultDto
	{

		/// <summary>
        /// 销售订单号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string SalesOrderId { get; set; }

		/// <summary>
        /// 订单号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string OrderId { get; set; }

		/// <summary>
        /// 消息
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Msg { get; set; }

		/// <summary>
        /// 是否成功
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsSuccess { get; set; }

		/// <summary>
        /// 排产库位编码
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string StoreHouseCode { get; set; }
		/// <summary>
        /// 是否订单模式
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsOrder { get; set; }
		/// <summary>
        /// 是否可重复入库
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsRepeatableWarehousing { get; set; }
		/// <summary>
        /// 销售订单的库位
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string SalesOrderStoreHouseCode { get; set; }
		/// <summary>
        /// 是否显示销售订单信息
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool DisplaySalesOrderStoreHouseCode { get; set; }
		/// <summary>
		/// 入库信息
		/// </summary>
        public List<AppPackageInBoundDto> AppPackageInBoundDto { get; set; }

    }
}
