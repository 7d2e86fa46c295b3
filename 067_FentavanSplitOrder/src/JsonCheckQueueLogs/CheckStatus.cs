namespace Fentavan.SplitOrder.JsonCheckQueueLogs
{
    /// <summary>
    /// 检查状态
    /// </summary>
    public enum CheckStatus
    {
        /// <summary>
        /// 成功
        /// </summary>
        Succeed = 0,

        /// <summary>
        /// 失败
        /// </summary>
        Failed = 1
    }
}
