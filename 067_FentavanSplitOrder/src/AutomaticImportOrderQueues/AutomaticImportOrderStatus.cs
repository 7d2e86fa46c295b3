namespace Fentavan.SplitOrder.AutomaticImportOrderQueues
{
    /// <summary>
    /// 自动导单状态
    /// </summary>
    public enum AutomaticImportOrderStatus
    {
        /// <summary>
        /// 未开始
        /// </summary>
        NotStarted = 0,
        /// <summary>
        /// 正在导入
        /// </summary>
        ImportingOrder = 1,
    }
}
