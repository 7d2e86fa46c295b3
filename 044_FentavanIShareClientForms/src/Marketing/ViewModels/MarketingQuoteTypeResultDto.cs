/*
 * Pairs a summed price with the nullable Guid of the quote type column element it belongs to.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Marketing.ViewModels
{
    public class MarketingQuoteTypeResultDto
    {
        /// <summary>
        /// 总价
        /// </summary>
        public decimal SumPrice { get; set; }
        /// <summary>
        /// 报价类型列元素ID
        /// </summary>
        public Guid? QuoteTypeElementId { get; set; }
    }
}
