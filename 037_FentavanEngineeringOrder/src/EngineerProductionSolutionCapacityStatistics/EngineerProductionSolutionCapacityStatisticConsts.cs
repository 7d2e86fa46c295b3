/*
 * Defines the length caps for EngineerProductionSolutionCapacityStatistic string fields and a
 * default sort by OPCode ascending, whereas the batch capacity statistic sorts by BatchCreateDate.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionSolutionCapacityStatistics
{
    public static class EngineerProductionSolutionCapacityStatisticConsts
    {
        private const string DefaultSorting = "{0}OPCode asc";
        public const int OPCodeMaxLength = 20;
        public const int OPNameMaxLength = 150;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// SolutionNo allows 40, matching EngineerProductionBatchConsts.
        /// </summary>
        public const int SolutionNoMaxLength = 40;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerProductionSolutionCapacityStatistic." : string.Empty);
        }
    }
}
