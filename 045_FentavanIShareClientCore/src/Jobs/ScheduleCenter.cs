/*
 * Wraps one Quartz scheduler, created in the constructor and shared by every operation, to add,
 * pause, resume and delete jobs identified by name and group. Adding a job replaces any job with
 * the same key, resolves the job class from an assembly-qualified name, builds a cron or
 * fixed-interval trigger and starts the scheduler on first use. Outcomes are reported through
 * ScheduleResult codes: 0 with the default message on success, -3 for empty parameters, -1 for an
 * unknown type or job, and -4 where an exception is caught, whose message is also written to the
 * job log.
 */
using Fentavan.IShare.Client.Core.Logs;
using Quartz;
using Quartz.Impl;
using System;
using System.Collections.Specialized;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Core.Jobs
{
    /// <summary>
    /// 调度中心
    /// </summary>
    public class ScheduleCenter:IScheduleCenter,ISingletonDependency
    {
        private readonly ILogFile _logger;
        /// <summary>
        /// The listener is attached right after creation, before any job can be scheduled.
        /// </summary>
        public ScheduleCenter(ILogFile logger, CustomSchedulerListener customSchedulerListener)
        {
            _logger = logger;
            NameValueCollection properties = new NameValueCollection
            {
                ["quartz.scheduler.instanceName"] = "ScheduleCenter",
                ["quartz.serializer.type"] = "binary"
            };

            StdSchedulerFactory factory = new StdSchedulerFactory(properties);
            // Blocks on the asynchronous factory call so the constructor can finish with a ready
            // scheduler; the scheduler is not started until a job is added.
            Scheduler = factory.GetScheduler().GetAwaiter().GetResult();
            Scheduler.ListenerManager.AddSchedulerListener(customSchedulerListener);
        }
        /// <summary>
        /// Set once in the constructor and used by every method; since the service is a singleton,
        /// this one scheduler holds all jobs.
        /// </summary>
        IScheduler Scheduler;
        /// <summary>
        /// 按标准Cron表达式增加任务
        /// </summary>
        /// <param name="jobName">任务名</param>
        /// <param name="jobGroup">任务组名</param>
        /// <param name="jobNamespaceAndClassName">类型名及命名空间名</param>
        /// <param name="jobAssemblyName">所在程序集名</param>
        /// <param name="cron">Cron表达式</param>
        /// <returns></returns>
        public async Task<ScheduleResult> AddJobAsync(string jobName, string jobGroup, string jobNamespaceAndClassName, string jobAssemblyName, JobDataMap jobDataMap, string cron)
        {
            // Only name and group are checked. An invalid cron expression or a failing scheduler
            // call throws out of this method instead of becoming a result code.
            ScheduleResult scheduleResult = new ScheduleResult();
            if (string.IsNullOrEmpty(jobName) || string.IsNullOrEmpty(jobGroup))
            {
                scheduleResult.Code = -3;
                scheduleResult.Message = "参数不能为空";
                return scheduleResult;
            }
            // Name and group together form the key, so the same name in two groups means two
            // separate jobs.
            JobKey jobKey = new JobKey(jobName, jobGroup);
            //判断任务是否存在，存在则删除.同时暂停任务
            if (await Scheduler.CheckExists(jobKey))
            {
                // The old job is paused and deleted before the job type is resolved, so a -1
                // result below still leaves no job under this key.
                await Scheduler.PauseJob(jobKey);
                await Scheduler.DeleteJob(jobKey);
            }

            //获取任务的类型；
            Type jobType = Type.GetType(jobNamespaceAndClassName + "," + jobAssemblyName);
            // Type.GetType expects "Namespace.Class,Assembly", for example "App.Jobs.SyncJob,App",
            // and returns null when the type is not found.
            if (jobType == null)
            {
                scheduleResult.Code = -1;
                scheduleResult.Message = "系统找不到对应的任务，请重新设置";
                return scheduleResult;
            }
            //构建任务对象
            IJobDetail job = JobBuilder.Create(jobType)
                .WithIdentity(jobKey)   //赋予身份ID
                .UsingJobData(jobDataMap)
                .Build();

            //构建临发器对象
            ITrigger trigger = TriggerBuilder.Create()
                .WithCronSchedule(cron)
                .Build();

            // No trigger identity is set, so Quartz generates the trigger key.
            await Scheduler.ScheduleJob(job, trigger);
            // The first job added through any overload starts the scheduler; later additions find
            // it already started.
            if (!Scheduler.IsStarted)
                await Scheduler.Start();
            return scheduleResult;
        }
        /// <summary>
        /// 增加任务
        /// </summary>
        /// <param name="jobName">任务名称</param>
        /// <param name="jobGroup">任务分组</param>
        /// <param name="jobNamespaceAndClassName">任务类型命名空间及类名</param>
        /// <param name="jobAssemblyName">程序集</param>
        /// <param name="intervalSeconds">调度时间间隔（s）</param>
        /// <returns></returns>
        public async Task<ScheduleResult> AddJobAsync(string jobName, string jobGroup, string jobNamespaceAndClassName, string jobAssemblyName, JobDataMap jobDataMap, int intervalSeconds)
        {
            // Same replace-then-resolve flow as the cron overload. Here the trigger fires at once
            // and then every intervalSeconds forever: 30 gives runs at 0 s, 30 s, 60 s and so on.
            // Exceptions are not caught.
            ScheduleResult scheduleResult = new ScheduleResult();
            if (string.IsNullOrEmpty(jobName) || string.IsNullOrEmpty(jobGroup))
            {
                scheduleResult.Code = -3;
                scheduleResult.Message = "参数不能为空";
                return scheduleResult;
            }
            JobKey jobKey = new JobKey(jobName, jobGroup);
            //判断任务是否存在，存在则删除.同时暂停任务
            if (await Scheduler.CheckExists(jobKey))
            {
                await Scheduler.PauseJob(jobKey);
                await Scheduler.DeleteJob(jobKey);
            }

            //获取任务的类型；
            Type jobType = Type.GetType(jobNamespaceAndClassName + "," + jobAssemblyName);
            if (jobType == null)
            {
                scheduleResult.Code = -1;
                scheduleResult.Message = "系统找不到对应的任务，请重新设置";
                return scheduleResult;
            }
            //构建任务对象
            IJobDetail job = JobBuilder.Create(jobType)
                .WithIdentity(jobKey)   //赋予身份ID
                .UsingJobData(jobDataMap)
                .Build();

            //构建临发器对象
            ITrigger trigger = TriggerBuilder.Create()
               .StartNow()
               .WithSimpleSchedule(x => { x.WithIntervalInSeconds(intervalSeconds).RepeatForever(); })
               .Build();
            await Scheduler.ScheduleJob(job, trigger);
            if (!Scheduler.IsStarted)
                await Scheduler.Start();
            return scheduleResult;
        }
        /// <summary>
        /// 增加任务
        /// </summary>
        /// <param name="jobName">任务名称</param>
        /// <param name="jobGroup">任务分组</param>
        /// <param name="jobNamespaceAndClassName">任务类型命名空间及类名</param>
        /// <param name="jobAssemblyName">程序集</param>
        /// <param name="cronExpress">cron表达式</param>
        /// <param name="starTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns></returns>
        public async Task<ScheduleResult> AddJobAsync(string jobName, string jobGroup, string jobNamespaceAndClassName, string jobAssemblyName, string cronExpress, DateTime starTime, DateTime endTime)
        {
            // This overload also requires class, assembly and cron to be non-empty. It catches any
            // exception, logs its message and returns -4 with the full exception text.
            ScheduleResult scheduleResult = new ScheduleResult();
            try
            {
                if (string.IsNullOrEmpty(jobName) || string.IsNullOrEmpty(jobGroup) || string.IsNullOrEmpty(jobNamespaceAndClassName) || string.IsNullOrEmpty(jobAssemblyName) || string.IsNullOrEmpty(cronExpress))
                {
                    scheduleResult.Code = -3;
                    scheduleResult.Message = "参数不能为空";
                    return scheduleResult;
                }
                // Both bounds go through DateBuilder.NextGivenSecondDate with a base of one second
                // before becoming the trigger's start and end.
                var starRunTime = DateBuilder.NextGivenSecondDate(starTime, 1);
                var endRunTime = DateBuilder.NextGivenSecondDate(endTime, 1);
                JobKey jobKey = new JobKey(jobName, jobGroup);
                //判断任务是否存在，存在则删除.同时暂停任务
                if (await Scheduler.CheckExists(jobKey))
                {
                    await Scheduler.PauseJob(jobKey);
                    await Scheduler.DeleteJob(jobKey);
                }

                //获取任务的类型；
                Type jobType = Type.GetType(jobNamespaceAndClassName + "," + jobAssemblyName);
                if (jobType == null)
                {
                    scheduleResult.Code = -1;
                    scheduleResult.Message = "系统找不到对应的任务，请重新设置";
                    return scheduleResult;
                }
                //构建任务对象
                IJobDetail job = JobBuilder.Create(jobType)
                    .WithIdentity(jobKey)   //赋予身份ID
                    .UsingJobData("ServerName", Scheduler.SchedulerName)
                    .Build();

                //构建临发器对象
                ICronTrigger trigger = (ICronTrigger)TriggerBuilder.Create()
                    .StartAt(starRunTime)
                    .EndAt(endRunTime)
                    .WithIdentity(jobName, jobGroup)
                    .WithCronSchedule(cronExpress)
                    .Build();

                // Unlike the other overloads, the job data holds only "ServerName", set to the
                // scheduler's name, and the trigger is keyed by the same name and group as the
                // job.
                await Scheduler.ScheduleJob(job, trigger);
                if (!Scheduler.IsStarted)
                    await Scheduler.Start();
                return scheduleResult;
            }
            catch (Exception ex)
            {
                // Only the message goes to the job log, while the result carries the full ToString
                // text, stack trace included.
                _logger.WriteJobsFile(ex.Message, true);
                scheduleResult.Code = -4;
                scheduleResult.Message = ex.ToString();
                return scheduleResult;
            }
        }
        /// <summary>
        /// 停止任务
        /// </summary>
        /// <param name="jobName"></param>
        /// <param name="jobGroup"></param>
        /// <returns></returns>
        public async Task<ScheduleResult> StopJobAsync(string jobName, string jobGroup)
        {
            // Pausing keeps the job and its triggers registered so ResumeJobAsync can restart it;
            // an unknown key gives -1 and changes nothing.
            ScheduleResult scheduleResult = new ScheduleResult();
            try
            {
                JobKey jobKey = new JobKey(jobName, jobGroup);
                //判断任务是否存在，存在则暂停.同时暂停任务
                if (await Scheduler.CheckExists(jobKey))
                {
                    await Scheduler.PauseJob(new JobKey(jobName, jobGroup));
                }
                else
                {
                    scheduleResult.Code = -1;
                    scheduleResult.Message = "任务不存在";
                }
            }
            catch (Exception ex)
            {
                _logger.WriteJobsFile(ex.Message, true);
                scheduleResult.Code = -4;
                scheduleResult.Message = ex.ToString();
            }
            return scheduleResult;
        }
        /// <summary>
        /// 恢复任务
        /// </summary>
        /// <param name="jobName"></param>
        /// <param name="jobGroup"></param>
        /// <returns></returns>
        public async Task<ScheduleResult> ResumeJobAsync(string jobName, string jobGroup)
        {
            ScheduleResult scheduleResult = new ScheduleResult();
            try
            {
                JobKey jobKey = new JobKey(jobName, jobGroup);
                //判断任务是否存在，存在则暂停任务，再恢复
                if (await Scheduler.CheckExists(jobKey))
                {
                    // The job is paused first and then resumed, so it ends up resumed whether or
                    // not it was paused before.
                    await Scheduler.PauseJob(jobKey);
                    await Scheduler.ResumeJob(new JobKey(jobName, jobGroup));
                }
                else
                {
                    scheduleResult.Code = -1;
                    scheduleResult.Message = "任务不存在";
                }
            }
            catch (Exception ex)
            {
                _logger.WriteJobsFile(ex.Message, true);
                scheduleResult.Code = -4;
                scheduleResult.Message = ex.ToString();
            }
            return scheduleResult;
        }
        /// <summary>
        /// 删除任务
        /// </summary>
        /// <param name="jobName"></param>
        /// <param name="jobGroup"></param>
        /// <returns></returns>
        public async Task<ScheduleResult> DeleteJobAsync(string jobName, string jobGroup)
        {
            ScheduleResult scheduleResult = new ScheduleResult();
            try
            {
                JobKey jobKey = new JobKey(jobName, jobGroup);
                //判断任务是否存在，存在则删除.同时暂停任务
                if (await Scheduler.CheckExists(jobKey))
                {
                    // Pausing before deleting follows the same steps AddJobAsync uses to replace a
                    // job; DeleteJob also removes the job's triggers.
                    await Scheduler.PauseJob(jobKey);
                    await Scheduler.DeleteJob(jobKey);
                }
                else
                {
                    scheduleResult.Code = -1;
                    scheduleResult.Message = "任务不存在";
                }

            }
            catch (Exception ex)
            {
                _logger.WriteJobsFile(ex.Message, true);
                scheduleResult.Code = -4;
                scheduleResult.Message = ex.ToString();
            }
            return scheduleResult;
        }
    }
}
