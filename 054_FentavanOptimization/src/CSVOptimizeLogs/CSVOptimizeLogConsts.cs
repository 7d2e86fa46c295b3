/*
 * Length limits for optimisation log records, plus a default sort on BoardsUtilization ascending
 * that can be qualified with the entity name.
 */
namespace Fentavan.Optimization.CSVOptimizeLogs
{
    public static class CSVOptimizeLogConsts
    {
        private const string DefaultSorting = "{0}BoardsUtilization asc";

        public const int HandlerMaxLength = 255;
        public const int ImportPartOptParamsMaxLength = 100;
        public const int ImportPartSawParamsMaxLength = 100;
        public const int IPAddressMaxLength = 30;
        public const int PlanNoMaxLength = 100;
        public const int UpdateStatusMaxLength = 20;
        /// <summary>
        /// The two file name limits, at 1000 characters each, are far larger than every other limit
        /// in this class.
        /// </summary>
        public const int ImportSourceFileNameMaxLength = 1000;
        public const int ImportTargetFileNameMaxLength = 1000;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CSVOptimizeLog." : string.Empty);
        }
    }
}
