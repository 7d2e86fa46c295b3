namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// 导入订单的状态
    /// </summary>
    public enum ImportOrderStatus
    {
        /// <summary>
        /// 默认无（在当前版本，枚举值为整数类型，默认值为0,-2表示默认值）
        /// </summary>
        None = -2,
        /// <summary>
        /// 拆单失败
        /// </summary>
        SplitFailed,
        /// <summary>
        /// 拆单成功
        /// </summary>
        SplitSucceed,
        /// <summary>
        /// 已导入
        /// </summary>
        Imported,
        /// <summary>
        /// 销售订单已同步
        /// </summary>
        SalesOrderSynced,
        /// <summary>
        /// 已审核
        /// </summary>
        Audited,
        /// <summary>
        /// 已排程
        /// </summary>
        Planing
    }
}
