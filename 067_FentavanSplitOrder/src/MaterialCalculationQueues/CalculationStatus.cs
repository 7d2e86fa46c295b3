namespace Fentavan.SplitOrder.MaterialCalculationQueues
{
    /// <summary>
    /// 计算状态
    /// </summary>
    public enum CalculationStatus
    {
        /// <summary>
        /// 未开始
        /// </summary>
        Unstart = 0,
        /// <summary>
        /// 处理中
        /// </summary>
        Processing = 1,
        /// <summary>
        /// 计算成功
        /// </summary>
        CalculationSuccessful = 2,
        /// <summary>
        /// 计算失败
        /// </summary>
        CalculationFailed = 3
    }

}
