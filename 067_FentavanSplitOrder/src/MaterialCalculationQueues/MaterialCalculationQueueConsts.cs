/*
 * Holds the MCNO and OrderNos limits and builds the default ordering text, MCNO ascending.
 */
namespace Fentavan.SplitOrder.MaterialCalculationQueues
{
    public static class MaterialCalculationQueueConsts
    {
        private const string DefaultSorting = "{0}MCNO asc";
        /// <summary>
        /// MCNO allows 30 and OrderNos 500, the same as MaterialCalculationLogConsts.
        /// </summary>
        public const int MCNOMaxLength = 30;
        public const int OrderNosMaxLength = 500;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MaterialCalculationQueue." : string.Empty);
        }
    }
}
