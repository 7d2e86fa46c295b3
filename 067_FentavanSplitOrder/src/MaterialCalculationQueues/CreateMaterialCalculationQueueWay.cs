namespace Fentavan.SplitOrder.MaterialCalculationQueues
{
    /// <summary>
    /// 创建材料计算队列方式
    /// </summary>
    public enum CreateMaterialCalculationQueueWay
    {
        /// <summary>
        /// 人工
        /// </summary>
        Artificial = 0,
        /// <summary>
        /// 自动
        /// </summary>
        Automatic = 1
    }
}
