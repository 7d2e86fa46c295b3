namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// Per-order count of scanned and unscanned parts. It has the same shape as OrderModel.
    /// </summary>
    public class OrderClassification
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 扫描数量
        /// </summary>
        public int Scanned { get; set; }

        /// <summary>
        /// 未扫描数量
        /// </summary>
        public int UnScanned { get; set; }
    }
}
