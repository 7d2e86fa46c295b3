/*
 * Holds the Auditor, Remark and Title limits and builds the default ordering text, AllDealer
 * ascending.
 */
namespace Fentavan.SplitOrder.MarketingDiscounts
{
    public static class MarketingDiscountConsts
    {
        private const string DefaultSorting = "{0}AllDealer asc";
        public const int AuditorMaxLength = 100;
        public const int RemarkMaxLength = 500;
        public const int TitleMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "MarketingDiscount.AllDealer asc"; the limits match those of
            // MarketingOrderRebate.
            return string.Format(DefaultSorting, withEntityName ? "MarketingDiscount." : string.Empty);
        }
    }
}
