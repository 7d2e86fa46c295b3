using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.PackageInOutBounds
{
	/// <summary>
	/// Package shipped out in one outbound delivery.
	/// </summary>
	public class PackageOutInfoDto
	{

		/// <summary>
        /// 包裹编号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string PackageCode { get; set; }

		/// <summary>
        /// 订单号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string OrderId { get; set; }

    }
}
