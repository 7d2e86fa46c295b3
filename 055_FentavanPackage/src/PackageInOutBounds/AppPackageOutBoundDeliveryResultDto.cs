using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.PackageInOutBounds
{
    /// <summary>
    /// Outbound result. The two counts are plain ints set independently of the two lists, so they
    /// are not guaranteed to match the list lengths.
    /// </summary>
    public class AppPackageOutBoundDeliveryResultDto
    {

		/// <summary>
        /// 交付计划号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string DeliveryPlanNo { get; set; }

		/// <summary>
        /// 返回消息
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Msg { get; set; }

		/// <summary>
        /// 是否成功
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsSuccess { get; set; }

		/// <summary>
        /// 出库包裹数量
        /// </summary>
        /// <remarks>int</remarks>
        public int PackageOutCnt { get; set; }

		/// <summary>
        /// 可出库未出库包裹数量
        /// </summary>
        /// <remarks>int</remarks>
        public int PackageNoOutCnt { get; set; }
		/// <summary>
		/// 出库信息
		/// </summary>
        public List<PackageOutInfoDto> PackageOutInfoDtos { get; set; }
		/// <summary>
		/// 可出库未出库信息
		/// </summary>
        public List<PackageNoOutInfoDto> PackageNoOutInfoDtos { get; set; }

    }
}
