/*
 * Input for updating a marketing discount rule, with the same fields and length caps as the create
 * DTO: 1000 characters for the two price expressions and FilterStr, 500 for Remark and 100 for
 * RuleTitle. Its nullable scalars let a request omit any of them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingDiscountRules
{
    public class MarketingDiscountRuleUpdateDto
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
