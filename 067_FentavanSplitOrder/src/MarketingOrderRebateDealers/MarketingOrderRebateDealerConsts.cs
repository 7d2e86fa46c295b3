/*
 * Builds the default ordering text, DealerId ascending, prefixed with
 * "MarketingOrderRebateDealer." when withEntityName is true; no length limits are declared.
 */
namespace Fentavan.SplitOrder.MarketingOrderRebateDealers
{
    public static class MarketingOrderRebateDealerConsts
    {
        private const string DefaultSorting = "{0}DealerId asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MarketingOrderRebateDealer." : string.Empty);
        }
    }
}
