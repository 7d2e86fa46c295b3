using System.Threading;
using System.Threading.Tasks;
using Fentavan.IShare.Client.Core.Logs;
using Quartz;
using Quartz.Listener;
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Core.Jobs
{
    /// <summary>
    /// Listens to the schedule center's scheduler and writes the errors it reports, such as a job
    /// that threw, to the Jobs log file.
    /// </summary>
    public class CustomSchedulerListener : SchedulerListenerSupport, ISingletonDependency
    {
        private readonly ILogFile _logFile;

        public CustomSchedulerListener(ILogFile logFile)
        {
            _logFile = logFile;
        }

        public override Task SchedulerError(string msg, SchedulerException cause, CancellationToken cancellationToken = default)
        {
            _logFile.WriteJobsFile($"{msg} {cause}");
            return Task.CompletedTask;
        }
    }
}
