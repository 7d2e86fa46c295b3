/*
 * Pairs one delivery plan number with the list of package codes it covers, sent together as one
 * message.
 */
using System.Collections.Generic;

namespace Fentavan.Shipment.DeliveryPlans.Etos
{
    public class DeliveryPlanNoPackageAuditEto
    {
        /// <summary>
        /// 箱号列表
        /// </summary>
        public List<string> PackageCodes { get; set; }

        /// <summary>
        /// 配送通知单号
        /// </summary>
        public string DeliveryPlanNo { get; set; }
    }
}
