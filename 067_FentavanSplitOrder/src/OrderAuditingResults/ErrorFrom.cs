namespace Fentavan.SplitOrder.OrderAuditingResults
{
    /// <summary>
    /// 错误来源
    /// </summary>
    public enum ErrorFrom
    {
        /// <summary>
        /// 系统编码
        /// </summary>
        BySysCode = 0,
        /// <summary>
        /// python
        /// </summary>
        ByPython =1,
        /// <summary>
        /// 自定义python
        /// </summary>
        ByCustomPython = 2,
        /// <summary>
        /// 规则
        /// </summary>
        ByRule = 3,
        /// <summary>
        /// 存储过程
        /// </summary>
        BySp = 4,
        /// <summary>
        /// IX检查
        /// </summary>
        ByIxCheck = 5,
    }
}
