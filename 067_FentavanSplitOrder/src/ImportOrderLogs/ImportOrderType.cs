namespace Fentavan.SplitOrder.ImportOrderLogs
{
    /// <summary>
    /// 导入类型
    /// </summary>
    public enum ImportOrderType
    {
        /// <summary>
        /// 自动
        /// </summary>
        Automatic = 0,
        /// <summary>
        /// 手动
        /// </summary>
        Manual = 1
    }
}
