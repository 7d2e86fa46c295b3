namespace Fentavan.SplitOrder.MarketingDiscountRules
{
    /// <summary>
    /// 折扣类型
    /// </summary>
    public enum DiscountType
    {
        /// <summary>
        /// 按订单
        /// </summary>
        ByOrder = 0,
        /// <summary>
        /// 按材料
        /// </summary>
        ByMaterial = 1,
        Discount,
        EXPRESSION,
        DealerToFentavan
    }
}
