/*
 * Length limits for virtual storage strip fill tasks: batch number and runs 100, error message
 * 4000, info 300 and optimization type 50, with a default sort by BatchNo ascending.
 */
namespace Fentavan.Optimization.TSVirtualStorageStripFillTasks
{
    public static class TSVirtualStorageStripFillTaskConsts
    {
        private const string DefaultSorting = "{0}BatchNo asc";

        public const int BatchNoMaxLength = 100;
        public const int RunsMaxLength = 100;
        public const int ErrorMsgMaxLength = 4000;
        public const int InfoMaxLength = 300;
        public const int OptimizationTypeMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "TSVirtualStorageStripFillTask.BatchNo asc".
            return string.Format(DefaultSorting, withEntityName ? "TSVirtualStorageStripFillTask." : string.Empty);
        }
    }
}
