/*
 * Input for updating an order-rebate rule, matching the create DTO in fields and caps: 1000
 * characters for FilterStr, 500 for Remark and 100 for RuleTitle. All scalars are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingOrderRebateRules
{
    public class MarketingOrderRebateRuleUpdateDto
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
