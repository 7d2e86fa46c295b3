namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Etos
{
    /// <summary>
    /// Reports the split result for one factory order. The members are public fields, not
    /// properties, so serializers and mappers that only look at properties will skip them.
    /// </summary>
    public class SalesOrderSplitOrderEto
    {
        /// <summary>
        /// 销售订单ID
        /// </summary>
        public string SalesOrderId;
       /// <summary>
       /// 工厂订单ID
       /// </summary>
        public string OrderId;
        /// <summary>
        /// 拆单状态
        /// </summary>
        public SplitOrderStatus SplitOrderStatus;
        /// <summary>
        /// 拆单异常原因
        /// </summary>
        public string SplitOrderErrorMsg;
    }
}
