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
        CR = 1
    }
}
