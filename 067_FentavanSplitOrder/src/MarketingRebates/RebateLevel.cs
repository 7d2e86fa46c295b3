namespace Fentavan.SplitOrder.MarketingRebates
{
    /// <summary>
    /// 返利级别
    /// </summary>
    public enum RebateLevel
    {
        /// <summary>
        /// 销售单
        /// </summary>
        SalesOrder = 0,
        /// <summary>
        /// 订单
        /// </summary>
        Order = 1,
        /// <summary>
        /// 报价类型元素
        /// </summary>
        QuoteTypeElement =2,
        Total
    }
}
