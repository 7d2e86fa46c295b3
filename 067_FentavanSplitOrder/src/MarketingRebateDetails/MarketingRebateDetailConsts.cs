/*
 * Holds the Remark and RuleName limits and builds the default ordering text, RuleName ascending.
 */
namespace Fentavan.SplitOrder.MarketingRebateDetails
{
    public static class MarketingRebateDetailConsts
    {
        private const string DefaultSorting = "{0}RuleName asc";
        public const int RemarkMaxLength = 1000;
        public const int RuleNameMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "MarketingRebateDetail.RuleName asc"; passing false gives
            // "RuleName asc".
            return string.Format(DefaultSorting, withEntityName ? "MarketingRebateDetail." : string.Empty);
        }
    }
}
