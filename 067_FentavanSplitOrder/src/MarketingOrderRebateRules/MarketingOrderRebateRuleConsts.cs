/*
 * Holds length limits for rebate rule fields and builds the default ordering text, Amount
 * ascending.
 */
namespace Fentavan.SplitOrder.MarketingOrderRebateRules
{
    public static class MarketingOrderRebateRuleConsts
    {
        private const string DefaultSorting = "{0}Amount asc";
        /// <summary>
        /// FilterStr allows 1000 characters, twice the Remark limit.
        /// </summary>
        public const int FilterStrMaxLength = 1000;
        public const int RemarkMaxLength = 500;
        public const int RuleTitleMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MarketingOrderRebateRule." : string.Empty);
        }
    }
}
