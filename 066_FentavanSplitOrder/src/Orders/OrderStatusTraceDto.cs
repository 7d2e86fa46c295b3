namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// CreationDate is already formatted text, not a DateTime. Progress is a double.
    /// </summary>
    public class OrderStatusTraceDto
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public string CreationDate { get; set; }

        /// <summary>
        /// 订单状态进度
        /// </summary>
        public double OrderStatusProgress { get; set; }
    }
}
