namespace Fentavan.SalesOrder.SalesOrderQuotes
{
    /// <summary>
    /// 资料下载状态
    /// </summary>
    public enum OperationType
    {
        /// <summary>
        /// 未操作
        /// </summary>
        UnOperate,

        /// <summary>
        /// 已操作
        /// </summary>
        Operated,
    }
}
