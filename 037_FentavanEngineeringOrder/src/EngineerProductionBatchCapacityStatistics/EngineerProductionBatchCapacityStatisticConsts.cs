/*
 * Defines the length caps for EngineerProductionBatchCapacityStatistic string fields and a default
 * sort by BatchCreateDate ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionBatchCapacityStatistics
{
    public static class EngineerProductionBatchCapacityStatisticConsts
    {
        private const string DefaultSorting = "{0}BatchCreateDate asc";
        /// <summary>
        /// OPCode and OPName take 20 and 150 characters, the same caps the solution capacity
        /// statistic uses.
        /// </summary>
        public const int OPCodeMaxLength = 20;
        public const int OPNameMaxLength = 150;
        public const int OrderIdMaxLength = 30;
        public const int PlanNoMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerProductionBatchCapacityStatistic." : string.Empty);
        }
    }
}
