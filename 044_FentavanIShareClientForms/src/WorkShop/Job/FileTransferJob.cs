/*
 * A Quartz job that turns each pending file transfer queue entry into a call to the file transfer
 * service. The services come from the job detail's data map, while the log file comes from the
 * merged map. The static ExecuteEventAction hook gets the queue service before the queue is read.
 * DisallowConcurrentExecution keeps one run from overlapping the next. An exception ends the run
 * and is written to the job log.
 */
using Fentavan.Utility.Extensions;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.IService;
using Fentavan.ProductionScheduling.FileTransferQueues;
using Fentavan.ProductionScheduling.FileTransfers;
using Quartz;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.WorkShop.Job
{
    /// <summary>
    /// 文件传输方法Job 添加文件传输队列
    /// </summary>
    [DisallowConcurrentExecution]
    public class FileTransferJob : IJob
    {
        //事件
        public static Action<IFileTransferQueuesAppService> ExecuteEventAction;

        public async Task Execute(IJobExecutionContext context)
        {
            IFileTransferQueuesAppService _fileTransferQueuesAppService = null;
            ILogFile _logFile = null;
            IFileTransferService _fileTransferService;
            try
            {
                // The log file comes from the merged map, which holds the job and trigger data,
                // but the services come from the job detail map only. The catch block needs this
                // line to have run first.
                _logFile = context.MergedJobDataMap["ILogFile"] as ILogFile;
                _ = context.JobDetail.JobDataMap["IFileTransfersAppService"]; ;
                _ = context.JobDetail.JobDataMap["IFileTransferLogsAppService"];
                _ = context.JobDetail.JobDataMap["IProductionBatchDetailPartAppService"]; ;
                _fileTransferQueuesAppService = context.JobDetail.JobDataMap["IFileTransferQueuesAppService"] as IFileTransferQueuesAppService;
                _fileTransferService = context.JobDetail.JobDataMap["IFileTransferService"] as IFileTransferService ;  ;

                // Subscribers run synchronously before the queue is fetched, so they act on the
                // same service instance this run is about to use.
                if (ExecuteEventAction != null)
                {
                    ExecuteEventAction(_fileTransferQueuesAppService);
                }

                var fileTransferQueues = await _fileTransferQueuesAppService.GetFileTransferQueuesAsync();
                var fileTransferQueueList = new List<FileTransferQueueDto>();
                fileTransferQueueList = fileTransferQueues;
                // A null or empty queue makes the run do nothing.
                if (fileTransferQueueList != null && fileTransferQueueList.Count > 0)
                {

                    foreach (var fileTransferQueueDto in fileTransferQueueList)
                    {
                        var fileTransferDtoList = new List<FileTransferDto>();
                        string planNo = string.Empty;

                        planNo = fileTransferQueueDto.PlanNo;

                         // Each queue entry becomes one enabled transfer, so every call below gets
                         // a list with exactly one item.
                         FileTransferDto fileTransferDto = new FileTransferDto
                        {
                            SourcePath = fileTransferQueueDto.SourcePath,
                            TargetPath = fileTransferQueueDto.TargetPath,
                            IsEnable = true,
                            FactoryId = fileTransferQueueDto.FactoryId
                        };
                        fileTransferDtoList.Add(fileTransferDto);

                             // Entries are handled one after another; an exception on any entry
                             // leaves the loop and skips the remaining entries until the next run.
                             await _fileTransferService.DealFileTrans(fileTransferDtoList, planNo,
                        fileTransferQueueDto.FileTransferQueueType, fileTransferQueueDto.FactoryId,fileTransferQueueDto.UPIs);

                    }
                }

            }
            catch (Exception ex)
            {
                _logFile.WriteJobsFile(ex.FormatMessage(false), true);
            }
        }
    }
}
