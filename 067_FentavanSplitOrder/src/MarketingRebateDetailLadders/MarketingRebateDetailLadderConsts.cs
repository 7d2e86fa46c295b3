/*
 * Holds the Remark limit of 1000 and builds the default ordering text, MarketingRebateDtlId
 * ascending, with an optional "MarketingRebateDetailLadder." prefix.
 */
namespace Fentavan.SplitOrder.MarketingRebateDetailLadders
{
    public static class MarketingRebateDetailLadderConsts
    {
        private const string DefaultSorting = "{0}MarketingRebateDtlId asc";
        public const int RemarkMaxLength = 1000;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MarketingRebateDetailLadder." : string.Empty);
        }
    }
}
