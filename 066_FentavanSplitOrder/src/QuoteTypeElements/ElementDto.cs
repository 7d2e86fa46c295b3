namespace Fentavan.SplitOrder.QuoteTypeElements
{
    /// <summary>
    /// A plain element record with no validation; each field may be null.
    /// </summary>
    public class ElementDto
    {
        /// <summary>
        /// 对应报价类型备用 20200507
        /// </summary>
        public string ElementSource { get; set; }
        /// <summary>
        /// 取factor的值
        /// </summary>
        public string ElementName { get; set; }
        /// <summary>
        /// 表达式
        /// </summary>
        public string ElementExpression { get; set; }
        /// <summary>
        /// 机型对应的组别
        /// </summary>
        public string GroupName { get; set; }

    }
}
