namespace Fentavan.SalesOrder.OrderTypes
{
    /// <summary>
    /// 订单类型枚举
    /// </summary>
    public enum OrderTypeEnum
    {
        /// <summary>
        /// 宽屏订单类型
        /// </summary>
        KuJiaLe
    }
}
