namespace Fentavan.SalesOrder.SalesOrderQuotes
{
    /// <summary>
    /// 销售订单状态
    /// </summary>
    public enum ProcessingStatusType
    {
        /// <summary>
        /// 创建未处理
        /// </summary>
        Created,

        /// <summary>
        /// 处理中
        /// </summary>
        Processing,

        /// <summary>
        /// 处理已完成
        /// </summary>
        Completed,

        Submitted,

        Rejected,

        Exception,

        Status
    }
}
