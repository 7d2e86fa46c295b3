namespace Fentavan.SalesOrder.SalesOrderQuotes
{
    /// <summary>
    /// 分析结果类型
    /// </summary>
    public enum AnalysisResultType
    {
        /// <summary>
        /// Zero value with no documentation of its own; a result that has not been set defaults to
        /// this.
        /// </summary>
        None,

        /// <summary>
        /// 成功
        /// </summary>
        Successfully,

        /// <summary>
        /// 失败
        /// </summary>
        Failed,
    }
}
