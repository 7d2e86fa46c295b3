/*
 * Input for updating an order-rebate result detail row, matching the create DTO, including its
 * 30-character OrderId cap. Every field is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingOrderRebateResultDtls
{
    public class MarketingOrderRebateResultDtlUpdateDto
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
