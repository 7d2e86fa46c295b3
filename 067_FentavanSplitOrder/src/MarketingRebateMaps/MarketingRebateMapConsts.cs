/*
 * Builds the default ordering text, MapMarketingRebateId ascending, prefixed with
 * "MarketingRebateMap." when withEntityName is true.
 */
namespace Fentavan.SplitOrder.MarketingRebateMaps
{
    public static class MarketingRebateMapConsts
    {
        private const string DefaultSorting = "{0}MapMarketingRebateId asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MarketingRebateMap." : string.Empty);
        }
    }
}
