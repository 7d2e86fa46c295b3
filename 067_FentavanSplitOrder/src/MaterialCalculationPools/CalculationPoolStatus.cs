namespace Fentavan.SplitOrder.MaterialCalculationPools
{
    /// <summary>
    /// 计算池状态
    /// </summary>
    public enum CalculationPoolStatus
    {
        /// <summary>
        /// 未开始
        /// </summary>
        UnStarted = 0,
        /// <summary>
        /// 进行中
        /// </summary>
        InProgress = 1,
        /// <summary>
        /// 已完成
        /// </summary>
        Completed = 2
    }
}
