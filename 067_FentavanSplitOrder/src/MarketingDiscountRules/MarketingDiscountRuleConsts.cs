/*
 * Holds length limits for discount rule fields and builds the default ordering text, PriorityLevel
 * descending, so higher values come first.
 */
namespace Fentavan.SplitOrder.MarketingDiscountRules
{
    public static class MarketingDiscountRuleConsts
    {
        private const string DefaultSorting = "{0}PriorityLevel desc";
        /// <summary>
        /// DiscountPriceExp and FilterStr share the 1000 limit.
        /// </summary>
        public const int DiscountPriceExpMaxLength = 1000;
        public const int FilterStrMaxLength = 1000;
        public const int RemarkMaxLength = 500;
        public const int RuleTitleMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MarketingDiscountRule." : string.Empty);
        }
    }
}
