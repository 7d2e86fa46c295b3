using System;

namespace Fentavan.SplitOrder.Orders.Etos
{
    /// <summary>
    /// Records one packing scan: who scanned, which code, and how many packages, scoped to a
    /// tenant.
    /// </summary>
    public class OrderPackageLogEto
    {
        /// <summary>
        /// 订单id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// //包装扫描人
        /// </summary>
        public string ScanName { get; set; }
        /// <summary>
        /// //非自制打包明细Code
        /// </summary>
        public string Upi { get; set; }
        /// <summary>
        /// 包装数量
        /// </summary>
        public int PackageQty { get; set; }
        /// <summary>
        /// 投资商Id
        /// </summary>
        public Guid? TenantId { get; set; }
    }
}
