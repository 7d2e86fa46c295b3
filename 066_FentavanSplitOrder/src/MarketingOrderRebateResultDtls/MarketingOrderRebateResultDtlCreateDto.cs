/*
 * Input for creating an order-rebate result detail row. OrderId is a string capped at 30
 * characters; the other references are nullable Guids.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingOrderRebateResultDtls
{
    public class MarketingOrderRebateResultDtlCreateDto
    {
        public Guid? MarketingOrderRebateId { get; set; }
        public Guid? MarketingOrderRebateResultId { get; set; }
        public Guid? MarketingOrderRebateRuleId { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        public Guid? QuoteTypeResultUnfoldId { get; set; }
        public decimal? RebateAmount { get; set; }
    }
}
