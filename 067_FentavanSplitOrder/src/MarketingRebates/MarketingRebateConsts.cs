/*
 * Holds length limits for rebate fields and builds the default ordering text, EndTime ascending,
 * so the earliest end times come first.
 */
namespace Fentavan.SplitOrder.MarketingRebates
{
    public static class MarketingRebateConsts
    {
        private const string DefaultSorting = "{0}EndTime asc";
        /// <summary>
        /// MapExp allows 2000 characters, the largest limit here; BindMapText allows 300.
        /// </summary>
        public const int MapExpMaxLength = 2000;
        public const int MarketingNameMaxLength = 100;
        public const int OrderSourceMaxLength = 50;
        public const int RemarkMaxLength = 1000;
        public const int BindMapTextMaxLength = 300;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MarketingRebate." : string.Empty);
        }
    }
}
