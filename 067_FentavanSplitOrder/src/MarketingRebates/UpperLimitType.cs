using System;

namespace Fentavan.SplitOrder.MarketingRebates
{
    /// <summary>
    /// 上限类型
    /// </summary>
    public enum UpperLimitType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 按单笔
        /// </summary>
        Single = 1,
        /// <summary>
        /// 按多笔
        /// </summary>
        Multiple = 2,
        Amount,
        Category
    }
}
