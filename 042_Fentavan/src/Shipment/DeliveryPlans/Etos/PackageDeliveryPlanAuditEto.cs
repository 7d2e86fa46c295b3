using System.Collections.Generic;

namespace Fentavan.Shipment.DeliveryPlans.Etos
{
    /// <summary>
    /// Batch of per-order package counts sent for a delivery plan audit; the list may be null.
    /// </summary>
    public class PackageDeliveryPlanAuditEto
    {
        public List<OrderPackage> OrderPackages { get; set; }
    }
    /// <summary>
    /// 订单箱号
    /// </summary>
    public class OrderPackage
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public virtual string OrderId { get; set; }
        /// <summary>
        /// 箱数
        /// </summary>
        public virtual int PackageCnt { get; set; }
        /// <summary>
        /// 配送计划单号
        /// </summary>
        public virtual string DeliveryPlanNo { get; set; }
    }

}
