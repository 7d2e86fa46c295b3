/*
 * Input for creating a marketing discount rule. DataAnnotations validation caps DiscountPriceExp1,
 * DiscountPriceExp2 and FilterStr at 1000 characters, Remark at 500 and RuleTitle at 100. The
 * numeric, enum and Guid fields are nullable, so any of them may be omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingDiscountRules
{
    public class MarketingDiscountRuleCreateDto
    {
        public decimal? Amount { get; set; }
        public decimal? DiscountRate { get; set; }
        public DiscountType? DiscountType { get; set; }
        [StringLength(1000)]
        public string DiscountPriceExp1 { get; set; }
        [StringLength(1000)]
        public string DiscountPriceExp2 { get; set; }
        [StringLength(1000)]
        public string FilterStr { get; set; }
        public Guid? MarketingDiscountId { get; set; }
        public int? PriorityLevel { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        [StringLength(100)]
        public string RuleTitle { get; set; }
    }
}
