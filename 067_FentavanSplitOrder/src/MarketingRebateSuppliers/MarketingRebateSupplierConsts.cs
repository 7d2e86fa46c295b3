/*
 * Builds the default ordering text, DealerId ascending, prefixed with "MarketingRebateSupplier."
 * when withEntityName is true; no length limits are declared.
 */
namespace Fentavan.SplitOrder.MarketingRebateSuppliers
{
    public static class MarketingRebateSupplierConsts
    {
        private const string DefaultSorting = "{0}DealerId asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MarketingRebateSupplier." : string.Empty);
        }
    }
}
