namespace Fentavan.SplitOrder.MarketingRebates
{
    /// <summary>
    /// 返利结算时间
    /// </summary>
    public enum RebateTimeType
    {
        /// <summary>
        /// 按报价类型
        /// </summary>
        AtQuoteType = 0,

        /// <summary>
        /// 营销结束后
        /// </summary>
        AfterMarketingEnd = 1
    }
}
