/*
 * Supplies batch capacity statistics with a default ordering by BatchCreateDate and limits for
 * OPCode, OrderId and PlanNo.
 */
namespace Fentavan.StandardOrder.StandardProductionBatchCapacityStatistics
{
    public static class StandardProductionBatchCapacityStatisticConsts
    {
        private const string DefaultSorting = "{0}BatchCreateDate asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "StandardProductionBatchCapacityStatistic.BatchCreateDate asc" and false
            // drops the prefix.
            return string.Format(DefaultSorting, withEntityName ? "StandardProductionBatchCapacityStatistic." : string.Empty);
        }

        public const int OPCodeMaxLength = 20;
        public const int OrderIdMaxLength = 30;
        public const int PlanNoMaxLength = 40;
    }
}
