namespace Fentavan.SplitOrder.MarketingOrderRebates
{
    /// <summary>
    /// 支付类型
    /// </summary>
    public enum PayType
    {

        /// <summary>
        /// 按现金
        /// </summary>
        ByCash = 0,

        /// <summary>
        /// 按抵扣
        /// </summary>
        ByDeduction = 1,
    }
}
