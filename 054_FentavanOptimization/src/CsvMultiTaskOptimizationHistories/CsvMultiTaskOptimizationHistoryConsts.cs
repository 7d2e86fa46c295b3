/*
 * Plan number and file name limits of 256 each for multi-task optimisation history, and a PlanNo
 * ascending default sort.
 */
namespace Fentavan.Optimization.CsvMultiTaskOptimizationHistories
{
    public static class CsvMultiTaskOptimizationHistoryConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 256;
        public const int FileNameMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CsvMultiTaskOptimizationHistory." : string.Empty);
        }
    }
}
