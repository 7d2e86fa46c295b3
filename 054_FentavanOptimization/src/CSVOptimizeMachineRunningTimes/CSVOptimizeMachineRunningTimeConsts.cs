/*
 * Length limits for machine running time records, with the default sort on BatchIndex ascending.
 */
namespace Fentavan.Optimization.CSVOptimizeMachineRunningTimes
{
    public static class CSVOptimizeMachineRunningTimeConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";

        public const int DescriptionMaxLength = 200;
        public const int OptimizeParameterMaxLength = 100;
        public const int PlanNoMaxLength = 100;

        /// <summary>
        /// Passing true gives "CSVOptimizeMachineRunningTime.BatchIndex asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CSVOptimizeMachineRunningTime." : string.Empty);
        }
    }
}
