namespace Fentavan.SplitOrder.MaterialCalculationPools
{
    /// <summary>
    /// 来源类型
    /// </summary>
    public enum MaterialCalculationPoolsSourceType
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        OrderNumber = 0,
        /// <summary>
        /// json
        /// </summary>
        Json = 1,
        ImportOrder = 2,
        AuditOrder = 3,
        Manual = 4
    }
}
