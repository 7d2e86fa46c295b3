namespace Fentavan.SplitOrder.OrderItemDetails
{
    /// <summary>
    /// 封边条信息
    /// </summary>
    public class OrderItemDetailEdgeInfo
    {
        /// <summary>
        /// 封边条名（prfname）
        /// </summary>
        public string prfname { get; set; }
        /// <summary>
        /// 封边条长度
        /// </summary>
        public float prflen { get; set; }
        /// <summary>
        /// 封边条id
        /// </summary>
        public string prfid { get; set; }
        /// <summary>
        /// 封边条厚度
        /// </summary>
        public float prfthk { get; set; }
        /// <summary>
        /// 封边条高度
        /// </summary>
        public float height { get; set; }
        /// <summary>
        /// 归属订单号
        /// </summary>
        public string OrderId { get; set; }
    }
}
