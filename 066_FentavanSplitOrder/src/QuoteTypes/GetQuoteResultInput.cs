using System;

namespace Fentavan.SplitOrder.QuoteTypes
{
    /// <summary>
    /// Input for fetching a quote result for a single order.
    /// </summary>
    public class GetQuoteResultInput
    {
        /// <summary>
        /// 系统订单编码
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 包装类型Id
        /// </summary>
        public Guid QuoteTypeId { get; set; }
    }
}
