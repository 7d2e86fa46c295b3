/*
 * Quartz job whose every execution raises the static DoWork event, so subscribed handlers run each
 * time its trigger fires.
 */
using System.Threading.Tasks;
using Quartz;
namespace Fentavan.iShare.Client.Forms.Optimization.TSVirtualStorageStripFill.Job
{
    public class GridViewRefreshJob : IJob
    {
        public static event EndHandler DoWork;
        public async Task Execute(IJobExecutionContext context)
        {
            if (DoWork != null)
            {
                // Handlers run synchronously inside Execute, so the returned task completes only
                // after they return.
                DoWork();
            }
        }
        public delegate void EndHandler();
    }
}
