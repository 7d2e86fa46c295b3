/*
 * Builds the default ordering text, DealerId ascending, prefixed with "MarketingDiscountDealer."
 * when withEntityName is true; no length limits are declared.
 */
namespace Fentavan.SplitOrder.MarketingDiscountDealers
{
    public static class MarketingDiscountDealerConsts
    {
        private const string DefaultSorting = "{0}DealerId asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MarketingDiscountDealer." : string.Empty);
        }
    }
}
