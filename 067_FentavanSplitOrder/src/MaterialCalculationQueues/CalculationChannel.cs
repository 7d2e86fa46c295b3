namespace Fentavan.SplitOrder.MaterialCalculationQueues
{
    /// <summary>
    /// 计算渠道
    /// </summary>
    public enum CalculationChannel
    {
        /// <summary>
        /// 裁板锯
        /// </summary>
        NestSaw = 0,
        /// <summary>
        /// CR
        /// </summary>
        CR = 1,
        // The order material calculation's channels: from the order pool, from an order.
        Pool = 2,
        Order = 3
    }
}
