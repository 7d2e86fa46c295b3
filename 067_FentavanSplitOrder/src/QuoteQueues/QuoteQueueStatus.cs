namespace Fentavan.SplitOrder.QuoteQueues
{
    /// <summary>
    /// 报价生成队列队列状态
    /// </summary>
    public enum QuoteQueueStatus
    {
        /// <summary>
        /// 未开始
        /// </summary>
        NotStarted = 0,
        /// <summary>
        /// 生成中
        /// </summary>
        Generationing = 1,
        /// <summary>
        /// 生成成功
        /// </summary>
        GenerationSuccess = 2,
        /// <summary>
        /// 生成失败
        /// </summary>
        GenerationFailure = 3
    }
}
