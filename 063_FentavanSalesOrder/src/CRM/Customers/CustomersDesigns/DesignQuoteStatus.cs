namespace Fentavan.SalesOrder.CRM.Customers.CustomersDesigns
{
    /// <summary>
    /// 设计方案报价状态
    /// </summary>
    public enum DesignQuoteStatus
    {
        /// <summary>
        /// 默认,未生成报价
        /// </summary>
        Default = 0,

        /// <summary>
        /// 报价中
        /// </summary>
        InQuote = 1,

        /// <summary>
        /// 报价成功
        /// </summary>
        QuoteComplete = 2,

        /// <summary>
        /// 报价失败
        /// </summary>
        QuoteFailed = 3,
    }
}
