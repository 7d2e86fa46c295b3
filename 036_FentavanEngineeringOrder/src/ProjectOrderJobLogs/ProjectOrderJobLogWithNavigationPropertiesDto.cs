/*
 * Pairs a job log DTO with the DTO of the project order job it refers to, so a single result
 * carries both.
 */
using Fentavan.EngineeringOrder.ProjectOrderJobs;

namespace Fentavan.EngineeringOrder.ProjectOrderJobLogs
{
    public class ProjectOrderJobLogWithNavigationPropertiesDto
    {
        public ProjectOrderJobLogDto ProjectOrderJobLog { get; set; }
        public ProjectOrderJobDto ProjectOrderJob { get; set; }

    }
}
