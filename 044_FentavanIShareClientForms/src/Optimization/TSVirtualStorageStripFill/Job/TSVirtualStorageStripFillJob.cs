/*
 * Quartz job that, on each firing, raises the static DoWork event with a null task argument, so
 * subscribers do their work on the scheduler's timing.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization.TSVirtualStorageStripFillTasks;
using Quartz;

namespace Fentavan.iShare.Client.Forms.Optimization.TSVirtualStorageStripFill.Job
{
    public class TSVirtualStorageStripFillJob : IJob
    {
        public static event Action<TSVirtualStorageStripFillTaskDto> DoWork;
        public async Task Execute(IJobExecutionContext context)
        {
            if (DoWork != null)
            {
                // Subscribers always receive null here and must not dereference the argument.
                DoWork(null);
            }
        }
        public delegate void EndHandler();
    }
}
