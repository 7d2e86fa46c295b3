namespace Fentavan.SplitOrder.MarketingRebates
{
    /// <summary>
    /// 返利依据
    /// </summary>
    public enum RebateSrcType
    {
        /// <summary>
        /// 折扣前
        /// </summary>
        BeforeDiscount = 0,

        /// <summary>
        /// 折扣后
        /// </summary>
        AfterDiscount = 1,
    }
}
