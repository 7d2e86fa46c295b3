namespace Fentavan.SalesOrder.SalesOrderQuoteStatuses
{
    /// <summary>
    /// 报价状态
    /// </summary>
    public enum QuotStatus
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

        /// <summary>
        /// 订单创建前节点
        /// </summary>
        CreatedBefore,
        Rejected,
        Fail_QuoteFail
    }
}
