/*
 * Declares length limits for multi-task optimisation job history records and a PlanNo ascending
 * sort clause, optionally entity-qualified.
 */
namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobsHistories
{
    public static class CsvMultiTaskOptimizationJobsHistoryConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 256;
        public const int FileNameMaxLength = 256;
        public const int OptParamsMaxLength = 100;
        public const int SawParamsMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "CsvMultiTaskOptimizationJobsHistory.PlanNo asc".
            return string.Format(DefaultSorting, withEntityName ? "CsvMultiTaskOptimizationJobsHistory." : string.Empty);
        }
    }
}
