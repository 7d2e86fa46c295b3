/*
 * Pairs an identifier, typed as a string rather than a Guid, with a filter string.
 */
namespace Fentavan.SplitOrder.MarketingDiscountRules
{
    public class MarketingDiscountRuleFilterDto
    {
        public string Id { get; set; }

        public string FilterStr { get; set; }
    }
}
