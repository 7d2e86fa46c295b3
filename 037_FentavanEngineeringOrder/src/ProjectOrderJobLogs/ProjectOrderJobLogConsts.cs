/*
 * Holds job-log length limits and a default sort by JobHandler ascending. Passing true to
 * GetDefaultSorting gives "ProjectOrderJobLog.JobHandler asc".
 */
namespace Fentavan.EngineeringOrder.ProjectOrderJobLogs
{
    public static class ProjectOrderJobLogConsts
    {
        private const string DefaultSorting = "{0}JobHandler asc";
        public const int JobHandlerMaxLength = 256;
        public const int UnLockedReasonMaxLength = 1000;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProjectOrderJobLog." : string.Empty);
        }
    }
}
