namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// 订单模型
    /// </summary>
    public class OrderModel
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
