namespace Fentavan.SplitOrder.Settings
{
    /// <summary>
    /// Quote switches. IsAuditBySalesOrder is also present on AuditingSettingDto, so the two copies
    /// can disagree.
    /// </summary>
    public class QuoteSettingDto
    {
        /// <summary>
        /// 是否禁止订单审核绑定报价匹配发生错误,4.5.0版本后使用SalesOrderCheckFlowId字段
        /// </summary>
        public virtual bool IsAuditBySalesOrder { get; set; }

        /// <summary>
        /// 保证报价单匹配的数据是原始未经修改的数据
        /// </summary>
        public virtual bool IsAccelerateQuoteMatch { get; set; }

        /// <summary>
        /// 启用订单类型表达式
        /// </summary>
        public virtual bool IsQuoteTypeExpression { get; set; }
        
        /// <summary>
        /// 订单类型表达式要素列列名
        /// </summary>
        public virtual string QuoteTypeElementViewColCaption { get; set; }
        
        /// <summary>
        /// 订单类型表达式金额字段列
        /// </summary>
        public virtual string SumPriceColCaption { get; set; }

        /// <summary>
        /// 订单审核保存时加载报价
        /// </summary>
        public virtual bool IsOrderAuditSaveLoadQuote { get; set; }

        /// <summary>
        /// 启用订单报价及重新报价
        /// </summary>
        public virtual bool IsEnableLoadQuote { get; set; }

        /// <summary>
        /// 启用报价报价功能
        /// </summary>
        public virtual bool IsEnableLoadAllQuote { get; set; }
    }
}
