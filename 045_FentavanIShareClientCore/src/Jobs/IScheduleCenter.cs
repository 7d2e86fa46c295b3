/*
 * Contract for managing Quartz jobs identified by name and group. Jobs are added by class and
 * assembly name on a cron, a fixed interval or a bounded cron window, then deleted, resumed or
 * stopped; each call reports a ScheduleResult.
 */
using Quartz;
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Core.Jobs
{
    public interface IScheduleCenter : ISingletonDependency
    {
        Task<ScheduleResult> AddJobAsync(string jobName, string jobGroup, string jobNamespaceAndClassName, string jobAssemblyName, JobDataMap jobDataMap, string cron);

        Task<ScheduleResult> AddJobAsync(string jobName, string jobGroup, string jobNamespaceAndClassName, string jobAssemblyName, JobDataMap jobDataMap, int intervalSeconds);

        /// <summary>
        /// This overload takes no JobDataMap and limits the cron schedule to the given start and
        /// end times.
        /// </summary>
        Task<ScheduleResult> AddJobAsync(string jobName, string jobGroup, string jobNamespaceAndClassName, string jobAssemblyName, string cronExpress, DateTime starTime, DateTime endTime);

        Task<ScheduleResult> DeleteJobAsync(string jobName, string jobGroup);

        Task<ScheduleResult> ResumeJobAsync(string jobName, string jobGroup);

        Task<ScheduleResult> StopJobAsync(string jobName, string jobGroup);
    }
}
