namespace Fentavan.SalesOrder.SalesOrderQuotes
{
    /// <summary>
    /// 报价数据来源
    /// </summary>
    public enum QuoteDataSourceType
    {
        /// <summary>
        /// Zero value, so a source that has not been set defaults to None instead of SVJ.
        /// </summary>
        None,

        /// <summary>
        /// 宽屏
        /// </summary>
        SVJ,
        /// <summary>
        /// 橱柜
        /// </summary>
        KJL,
        /// <summary>
        /// 文件
        /// </summary>
        Excel,
    }
}
