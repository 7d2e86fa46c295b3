/*
 * Holds length bounds for the order identifiers and builds the default ordering text, OrderId
 * ascending.
 */
namespace Fentavan.SplitOrder.MarketingRebateResults
{
    public static class MarketingRebateResultConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        /// <summary>
        /// SalesOrderId and OrderId both declare a range of 1 to 30 characters, so an empty string
        /// falls below the minimum.
        /// </summary>
        public const int SalesOrderIdMinLength = 1;
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMinLength = 1;
        public const int OrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MarketingRebateResult." : string.Empty);
        }
    }
}
