/*
 * Length limits for fill result comparison records: most text fields allow 200 characters and
 * ExceptionMsg allows 4000. The default sort is Wono ascending.
 */
namespace Fentavan.Optimization.OptimizationFillResultCompares
{
    public static class OptimizationFillResultCompareConsts
    {
        private const string DefaultSorting = "{0}Wono asc";

        public const int WonoMaxLength = 200;
        public const int OptimizeTimeMaxLength = 200;
        public const int UpdateStatusMaxLength = 200;
        /// <summary>
        /// This 4000 limit matches the exception message limits used for imported files and
        /// optimize fill queues.
        /// </summary>
        public const int ExceptionMsgMaxLength = 4000;
        public const int ImportPartSawParamsMaxLength = 200;
        public const int ImportPartOptParamsMaxLength = 200;
        public const int ImportSourceFileNameMaxLength = 200;
        public const int ImportTargetFileNameMaxLength = 200;
        public const int TotalHoursMinuteStrMaxLength = 200;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizationFillResultCompare." : string.Empty);
        }
    }
}
