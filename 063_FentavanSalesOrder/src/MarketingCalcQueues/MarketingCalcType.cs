namespace Fentavan.SalesOrder.MarketingCalcQueues
{
    /// <summary>
    /// 计算类型
    /// </summary>
    public enum MarketingCalcType
    {
        /// <summary>
        /// 计算折扣
        /// </summary>
        CalcDiscount,
        /// <summary>
        /// 计算返点
        /// </summary>
        CalcRebate
    }
}
