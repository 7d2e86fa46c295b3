/*
 * Length limits for multi-task optimisation jobs, with a PlanNo ascending default sort.
 */
namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobss
{
    public static class CsvMultiTaskOptimizationJobsConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        /// <summary>
        /// These values match the jobs history class, but each class declares its own, so changing
        /// one leaves the other as it is.
        /// </summary>
        public const int PlanNoMaxLength = 256;
        public const int FileNameMaxLength = 256;
        public const int OptParamsMaxLength = 100;
        public const int SawParamsMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CsvMultiTaskOptimizationJobs." : string.Empty);
        }
    }
}
