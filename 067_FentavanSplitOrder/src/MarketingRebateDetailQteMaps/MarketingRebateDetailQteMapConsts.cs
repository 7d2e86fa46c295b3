/*
 * Builds the default ordering text, MarketingRebateDtlId ascending, prefixed with
 * "MarketingRebateDetailQteMap." when withEntityName is true; no length limits are declared.
 */
namespace Fentavan.SplitOrder.MarketingRebateDetailQteMaps
{
    public static class MarketingRebateDetailQteMapConsts
    {
        private const string DefaultSorting = "{0}MarketingRebateDtlId asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MarketingRebateDetailQteMap." : string.Empty);
        }
    }
}
