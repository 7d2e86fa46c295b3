/*
 * Carries one outbound delivery scan request: the scanned key, the delivery plan number and the
 * operator, all plain strings with no validation attributes.
 */
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.PackageInOutBounds
{
    public class AppPackageOutBoundDeliveryDto
    {

		/// <summary>
        /// 扫描关键字（排产号，订单号，销售订单号，包裹编码）
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Key { get; set; }

        /// <remarks>varchar()</remarks>
        public string DeliveryPlanNo { get; set; }

		/// <summary>
        /// 操作员
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Operator { get; set; }

    }
}
