/*
 * Holds length limits for rebate result fields and builds the default ordering text, Auditor
 * ascending.
 */
namespace Fentavan.SplitOrder.MarketingOrderRebateResults
{
    public static class MarketingOrderRebateResultConsts
    {
        private const string DefaultSorting = "{0}Auditor asc";
        public const int AuditorMaxLength = 100;
        /// <summary>
        /// OrderId, RebateBatchNo and SalesOrderId share the 30 limit; Remark allows 500 and
        /// Auditor 100.
        /// </summary>
        public const int OrderIdMaxLength = 30;
        public const int RebateBatchNoMaxLength = 30;
        public const int RemarkMaxLength = 500;
        public const int SalesOrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MarketingOrderRebateResult." : string.Empty);
        }
    }
}
