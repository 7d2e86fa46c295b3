/*
 * Pairs an identifier, typed as a string rather than a Guid, with an expression string.
 */
namespace Fentavan.SplitOrder.MarketingDiscountRules
{
    public class MarketingDiscountRuleExpDto
    {
        public string Id { get; set; }

        public string ExpStr { get; set; }
    }
}
