/*
 * Supplies length limits and a default sort clause, by OPCode, for
 * StandardProductionSolutionCapacityStatistic data.
 */
namespace Fentavan.StandardOrder.StandardProductionSolutionCapacityStatistics
{
    public static class StandardProductionSolutionCapacityStatisticConsts
    {
        private const string DefaultSorting = "{0}OPCode asc";
    
        public const int OPCodeMaxLength = 20;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// Solution numbers here allow 40 characters, while StandardProductionSolutionConsts allows
        /// 30 for its SolutionNo.
        /// </summary>
        public const int SolutionNoMaxLength = 40;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardProductionSolutionCapacityStatistic." : string.Empty);
        }
    }
}
