using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.PackageInOutBounds
{
	/// <summary>
	/// Request to move a package to a storage location by scanning.
	/// </summary>
	public class MovePackageScanDto
	{
		/// <summary>
        /// 排产库位编码
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string StoreHouseCode { get; set; }

		/// <summary>
        /// 包裹编号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string PackageCode { get; set; }

		/// <summary>
        /// 操作员
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Operator { get; set; }
		/// <summary>
        /// 预约是否完成
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsAppointmentCompleted { get; set; }
		/// <summary>
        /// 交付计划包裹车间转移激活
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsDeliveryPackageTransferActivation { get; set; }

    }
}
