namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    /// <summary>
    /// 客户订单编号下包装规格的箱子数
    /// </summary>
    public class PackagePACategoryViewModel
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 包装规格
        /// </summary>
        public string PACategory { get; set; }

        /// <summary>
        /// 包装数量
        /// </summary>
        public int PackageQty { get; set; }
    }
}
