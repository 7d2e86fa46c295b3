/*
 * Holds job-status length limits and builds the default sort on JobId ascending, for example
 * "ProjectOrderJobStatus.JobId asc" when the entity name is requested.
 */
namespace Fentavan.EngineeringOrder.ProjectOrderJobStatuses
{
    public static class ProjectOrderJobStatusConsts
    {
        private const string DefaultSorting = "{0}JobId asc";
        public const int StatusMaxLength = 255;
        public const int JobNameMaxLength = 100;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProjectOrderJobStatus." : string.Empty);
        }
    }
}
