using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.PackageInOutBounds
{
	/// <summary>
	/// Result of a move scan; IsSuccess and Tips carry the outcome.
	/// </summary>
	public class MovePackageScanResultDto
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
        /// 包裹编号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string PackageCode { get; set; }

		/// <summary>
        /// 包裹箱数
        /// </summary>
        /// <remarks>int</remarks>
        public int PackageCnt { get; set; }

		/// <summary>
        /// 是否成功
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsSuccess { get; set; }

		/// <summary>
        /// 备注提示
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Tips { get; set; }

		/// <summary>
        /// 扫描库位 true=库位 false=套筐
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsStoreHouse { get; set; }

		/// <summary>
        /// 预约是否完成
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsAppointmentCompleted { get; set; }

    }
}
