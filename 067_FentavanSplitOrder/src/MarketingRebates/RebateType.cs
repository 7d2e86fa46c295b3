namespace Fentavan.SplitOrder.MarketingRebates
{
    /// <summary>
    /// 返利类型
    /// </summary>
    public enum RebateType
    {
        /// <summary>
        /// 按固定
        /// </summary>
        ByFixed = 0,

        /// <summary>
        /// 按比例
        /// </summary>
        ByPercentage = 1,
    }
}
