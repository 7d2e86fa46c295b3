/*
 * Holds the OrderId limit of 30 and builds the default ordering text, MarketingOrderRebateId
 * ascending, with an optional "MarketingOrderRebateResultDtl." prefix.
 */
namespace Fentavan.SplitOrder.MarketingOrderRebateResultDtls
{
    public static class MarketingOrderRebateResultDtlConsts
    {
        private const string DefaultSorting = "{0}MarketingOrderRebateId asc";
        public const int OrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MarketingOrderRebateResultDtl." : string.Empty);
        }
    }
}
