namespace Fentavan.SplitOrder.ImportOrderLogs
{
    /// <summary>
    /// 状态
    /// </summary>
    public enum ImportOrderLogStatus
    {
        /// <summary>
        /// 成功
        /// </summary>
        Successed = 0,
        /// <summary>
        /// 失败
        /// </summary>
        Failed = 1,
    }
}
