/*
 * Holds the MCNO and OrderNos limits and builds the default ordering text, MCNO ascending.
 */
namespace Fentavan.SplitOrder.MaterialCalculationLogs
{
    public static class MaterialCalculationLogConsts
    {
        private const string DefaultSorting = "{0}MCNO asc";
        public const int MCNOMaxLength = 30;
        /// <summary>
        /// OrderNos allows 500 characters, matching MaterialCalculationQueueConsts.
        /// </summary>
        public const int OrderNosMaxLength = 500;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MaterialCalculationLog." : string.Empty);
        }
    }
}
