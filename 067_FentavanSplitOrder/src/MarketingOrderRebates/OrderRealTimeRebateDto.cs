/*
 * Plain data carrier for one order's real-time rebate figures; it has no behaviour, only settable
 * properties.
 */
using System;

namespace Fentavan.SplitOrder.MarketingOrderRebates
{
    public class OrderRealTimeRebateDto
    {
        /// <summary>
        /// Any Guid identifier that is not assigned keeps the value Guid.Empty.
        /// </summary>
        public Guid QuoteTypeId { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string DealerCode { get; set; }
        public string DealerName { get; set; }
        public string QuoteResultExtraFields { get; set; }
        public DateTime QuoteTime { get; set; }
        public string RebateBatchNo { get; set; }
        /// <summary>
        /// RebatePrice is a decimal, so amounts keep exact base-10 values.
        /// </summary>
        public decimal RebatePrice { get; set; }
        public string ExceptionMsg { get; set; }
        public Guid QuoteTypeResultId { get; set; }
        public Guid MarketingOrderRebateId { get; set; }
        public Guid MarketingOrderRebateRuleId { get; set; }
    }
}
