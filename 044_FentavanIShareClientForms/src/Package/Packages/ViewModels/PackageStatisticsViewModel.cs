using System;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    /// <summary>
    /// 出库订单数据模型
    /// </summary>
    public class PackageStatisticsViewModel
    {
        /// <summary>
        /// 箱子编号
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 箱子编号
        /// </summary>
         public  string PackageCode{ get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string SalesOrderId { get; set; }

        /// <summary>
        /// H+ 单编号 ==ITEM UID.07
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 包装规格
        /// </summary>
        public  string PACategory { get; set; }
        /// <summary>
        /// 总箱子数
        /// </summary>
        public int TotalPackageQty { get; set; } = 0;
        /// <summary>
        /// Inbound and outbound counts start at 0, so missing data shows as zero rather than empty.
        /// </summary>
        public int PackageInBoundQtys { get; set; } = 0;
        public int PackageOutBoundQtys { get; set; } = 0;
    }

}
