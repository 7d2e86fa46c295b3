/*
 * Length limits for optimisation log fields, with exception messages of up to 4000 characters and
 * import source and target file names of up to 200. The default sort is PlanNo ascending.
 */
namespace Fentavan.ProductionScheduling.OptimizeLogs
{
    public static class OptimizeLogConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int WonoMaxLength = 30;
        public const int ExceptionMsgMaxLength = 4000;
        public const int UpdateStatusMaxLength = 20;
        public const int ImportPartOptParamsMaxLength = 50;
        public const int ImportPartSawParamsMaxLength = 50;
        public const int ImportSourceFileNameMaxLength = 200;
        public const int ImportTargetFileNameMaxLength = 200;

        /// <summary>
        /// True gives "OptimizeLog.PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizeLog." : string.Empty);
        }
    }
}
