namespace Fentavan.Optimization.SplitSawQueues
{
    /// <summary>
    /// 分割状态类型
    /// </summary>
    public enum SplitStatusType
    {
        /// <summary>
        /// 未开始
        /// </summary>
        UnStarting,

        /// <summary>
        /// 处理中
        /// </summary>
        Processing,

        /// <summary>
        /// 分割成功
        /// </summary>
        SplitSucceed,

        /// <summary>
        /// 分割失败
        /// </summary>
        SplitFailed,

        /// <summary>
        /// Queued and held: not split until it is started.
        /// </summary>
        Paused
    }
}
