using System;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    /// <summary>
    /// Per-order outbound summary row. Id is a Guid while OrderId is the text order number.
    /// </summary>
    public class PackageOutBoundViewModel
    {
        /// <summary>
        /// 订单Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 订单id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 已出库数量
        /// </summary>
        public int OutBoundPackageCnt { get; set; }

        /// <summary>
        /// 出库状态
        /// </summary>
        public int OutwarehouseStatus { get; set; }
        /// <summary>
        /// 共同订单
        /// </summary>
        public string ParentOrderId { get; set; }
        /// <summary>
        /// 异常单
        /// </summary>
        public bool ExceptionStatus { get; set; }
        /// <summary>
        /// 安排存储
        /// </summary>
        public string ERPStorageStatus { get; set; }
    }
}
