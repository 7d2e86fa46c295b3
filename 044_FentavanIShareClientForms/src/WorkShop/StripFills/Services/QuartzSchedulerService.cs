using Quartz;
using Quartz.Impl;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.WorkShop.StripFills.Services
{
    /// <summary>
    /// A screen's own timer of jobs: one Quartz scheduler for each instance (a screen's queue), which runs the
    /// attached jobs every rateTime seconds, each on its own trigger, until Stop.
    /// </summary>
    public class QuartzSchedulerService : IQuartzScheduler
    {
        private IScheduler _scheduler;
        private string _rateTime = "2";
        private List<IJobDetail> _jobs = new List<IJobDetail>();

        /// <summary>
        /// The rate is the seconds field of a cron expression (every rateTime seconds), so callers keep it below 60.
        /// </summary>
        public void Attach(string rateTime, List<IJobDetail> jobs)
        {
            _rateTime = rateTime;
            _jobs = jobs;
        }

        /// <summary>
        /// Schedules each attached job at the attached rate in place of what ran before, with the triggers named
        /// after name and group, and starts the scheduler.
        /// </summary>
        public void StartAsync(string name, string group)
        {
            if (_scheduler == null)
            {
                var properties = new NameValueCollection { ["quartz.scheduler.instanceName"] = "QuartzSchedulerService" + Guid.NewGuid().ToString("N") };
                _scheduler = new StdSchedulerFactory(properties).GetScheduler().GetAwaiter().GetResult();
            }
            _scheduler.Clear().GetAwaiter().GetResult();
            var triggers = _jobs.ToDictionary(job => job, job => (IReadOnlyCollection<ITrigger>)new[]
            {
                TriggerBuilder.Create().WithIdentity(name + "." + job.Key.Name, group).WithCronSchedule("0/" + _rateTime + " * * * * ?").Build()
            });
            _scheduler.ScheduleJobs(triggers, true).GetAwaiter().GetResult();
            _scheduler.Start().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Stops the jobs and the scheduler; a later StartAsync starts a new one.
        /// </summary>
        public void Stop()
        {
            _scheduler?.Shutdown(false).GetAwaiter().GetResult();
            _scheduler = null;
        }
    }
}
