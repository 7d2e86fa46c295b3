using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.PackageInOutBounds
{
	/// <summary>
	/// One order's inbound state, with its packages nested in AppPackageInfoDto.
	/// </summary>
	public class AppPackageInBoundDto
	{
		/// <summary>
        /// 订单号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string OrderId { get; set; }

		/// <summary>
        /// 排产库位编码
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string StoreHouseCode { get; set; }

		/// <summary>
        /// 是否入库
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsInBound { get; set; }
		/// <summary>
		/// 箱数量
		/// </summary>
        public int PackageOty { get; set; }
		/// <summary>
		/// 包裹信息
		/// </summary>
        public List<AppPackageInfoDto> AppPackageInfoDto { get; set; }

    }
}
