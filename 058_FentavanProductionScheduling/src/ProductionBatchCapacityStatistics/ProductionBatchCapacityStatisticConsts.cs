/*
 * Length limits for batch capacity statistics, reusing the OPCode limit of 20 and OPName limit of
 * 150 from OperationConsts, with PlanNo ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchCapacityStatistics
{
    public static class ProductionBatchCapacityStatisticConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        public const int OPCodeMaxLength = 20;
        public const int OPNameMaxLength = 150;

        /// <summary>
        /// True gives "ProductionBatchCapacityStatistic.PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProductionBatchCapacityStatistic." : string.Empty);
        }
    }
}
