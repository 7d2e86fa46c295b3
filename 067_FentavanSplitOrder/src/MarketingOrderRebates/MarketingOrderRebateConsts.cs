/*
 * Holds the Auditor, Remark and Title limits and builds the default ordering text, AllDealer
 * ascending.
 */
namespace Fentavan.SplitOrder.MarketingOrderRebates
{
    public static class MarketingOrderRebateConsts
    {
        private const string DefaultSorting = "{0}AllDealer asc";
        public const int AuditorMaxLength = 100;
        public const int RemarkMaxLength = 500;
        public const int TitleMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields "MarketingOrderRebate.AllDealer asc"; passing false yields
            // "AllDealer asc".
            return string.Format(DefaultSorting, withEntityName ? "MarketingOrderRebate." : string.Empty);
        }
    }
}
