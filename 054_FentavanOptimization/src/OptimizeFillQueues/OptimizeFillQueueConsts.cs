/*
 * Holds 200-character limits for plan number, file name, CSV path and update status, a
 * 4000-character exception message limit, and a PlanNo ascending default sort.
 */
namespace Fentavan.Optimization.OptimizeFillQueues
{
    public static class OptimizeFillQueueConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 200;
        public const int FileNameMaxLength = 200;
        public const int CsvFilePathMaxLength = 200;
        public const int UpdateStatusMaxLength = 200;
        public const int ExceptionMsgMaxLength = 4000;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName false yields "PlanNo asc".
            return string.Format(DefaultSorting, withEntityName ? "OptimizeFillQueue." : string.Empty);
        }
    }
}
