/*
 * Input for creating an order-rebate rule. FilterStr is capped at 1000 characters, Remark at 500
 * and RuleTitle at 100. Amount, RebateRate, PriorityLevel and MarketingOrderRebateId are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingOrderRebateRules
{
    public class MarketingOrderRebateRuleCreateDto
    {
        public decimal? Amount { get; set; }
        [StringLength(1000)]
        public string FilterStr { get; set; }
        public Guid? MarketingOrderRebateId { get; set; }
        public int? PriorityLevel { get; set; }
        public decimal? RebateRate { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        [StringLength(100)]
        public string RuleTitle { get; set; }
    }
}
