using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.PackageInOutBounds
{
	/// <summary>
	/// One package row within an inbound view.
	/// </summary>
	public class AppPackageInfoDto
	{
		/// <summary>
        /// 包裹编号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string PackageCode { get; set; }

		/// <summary>
        /// 排产库位编码
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string StoreHouseCode { get; set; }

		/// <summary>
        /// 包裹箱数
        /// </summary>
        /// <remarks>int</remarks>
        public int PackageCnt { get; set; }
		/// <summary>
        /// 方案编号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string SolutionConfigCode { get; set; }

    }
}
