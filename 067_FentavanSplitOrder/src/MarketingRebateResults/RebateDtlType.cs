namespace Fentavan.SplitOrder.MarketingRebateResults
{
    /// <summary>
    /// 返利类型
    /// </summary>
    public enum RebateDtlType
    {
        /// <summary>
        /// 按材料
        /// </summary>
        ByMaterial = 0,
        /// <summary>
        /// 传参金额
        /// </summary>
        ByAmount = 1,
        New,
        Total
    }
}
