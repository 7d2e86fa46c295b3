/*
 * A Quartz job whose run only raises the static DoWork event, so the actual work is whatever the
 * subscribed handlers do. With no subscribers, a run does nothing.
 */
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.ProductionScheduling.FileTransferQueues;
using Fentavan.ProductionScheduling.FileTransfers;
using Quartz;
using System.Threading.Tasks;

namespace Fentavan.iShare.Client.Forms.WorkShop.Job
{
    /// <summary>
    /// 导入锯切程序（此功能暂时不用）
    /// </summary>
    public class ImportSawJob : IJob
    {
        // 定义代理
        public delegate void EndHandler();
        // 定义事件Schedulers
        public static event EndHandler DoWork;

        public async Task Execute(IJobExecutionContext context)
        {

            // Handlers run synchronously on the job's thread, and the run ends when they return.
            if (DoWork != null)
            {
                DoWork();
            }




        }
    }
}
