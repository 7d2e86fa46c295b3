namespace Fentavan.SplitOrder.MarketingOrderRebates
{
    /// <summary>
    /// 返利周期
    /// </summary>
    public enum RebateCycle
    {
        /// <summary>
        /// 按年
        /// </summary>
        ByYear = 0,

        /// <summary>
        /// 按季度
        /// </summary>
        ByQuarter = 1,

        /// <summary>
        /// 按月
        /// </summary>
        ByMonth = 2
    }
}
