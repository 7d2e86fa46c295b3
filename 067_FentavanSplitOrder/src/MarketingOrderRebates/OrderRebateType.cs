namespace Fentavan.SplitOrder.MarketingOrderRebates
{
    /// <summary>
    /// 订单返利类型
    /// </summary>
    public enum OrderRebateType
    {
        /// <summary>
        /// 按订单
        /// </summary>
        ByOrder = 0,
        /// <summary>
        /// 按材料
        /// </summary>
        ByMaterial = 1,
        All,
        Discount,
        FundAllocation

    }
}
