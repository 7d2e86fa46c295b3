/*
 * Pairs a string-typed identifier with a filter string.
 */
namespace Fentavan.SplitOrder.MarketingOrderRebateRules
{
    public class MarketingOrderRebateRuleFilterDto
    {
        public string Id { get; set; }

        public string FilterStr { get; set; }
    }
}
