/*
 * Runs as a Quartz job that takes the next material calculation queue entry and calculates
 * material for the orders it lists. Each run reads its services from the JobDataMap and stores
 * them in fields. A static callback, if set, receives the queue service before anything else
 * happens. If an entry was taken and the work throws, the entry is closed as failed with a log
 * record, and then the message is written to the job log file. Failures before an entry is taken
 * are only logged.
 */
using DevExpress.Utils.About;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.SplitOrder.MaterialCalculationLogs;
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Fentavan.SplitOrder.MaterialCalculations;
using Newtonsoft.Json;
using Quartz;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Volo.Abp;
using Fentavan.iShare.Client.Core.Localizations;

namespace Fentavan.iShare.Client.Forms.MaterialCalculation.Jobs
{
    /// <summary>
    /// 对不允许并发执行的方法特性类
    /// </summary>
    [DisallowConcurrentExecution]
    public class MaterialCalculationJob : IJob
    {
        private ICalculationOrdersMaterialService _calculationOrdersMaterialService;
        private IMaterialCalculationQueuesAppService _materialCalculationQueuesAppService;
        private readonly ILocalizationConfiguration L;
        private ILogFile _LogFile;
        /// <summary>
        /// This is static, so one callback is shared by every run of this job, and it is invoked
        /// before a queue entry is taken.
        /// </summary>
        public static Action<IMaterialCalculationQueuesAppService> ExecuteEventAction;
        public async Task Execute(IJobExecutionContext context)
        {
            MaterialCalculationQueueDto dealSatartQueueDto = null;
            // The services are reread on every run, and each as cast yields null when the map
            // entry holds another type.
            _LogFile = context.JobDetail.JobDataMap["ILogFile"] as ILogFile;
            _calculationOrdersMaterialService = context.JobDetail.JobDataMap["ICalculationOrdersMaterialService"] as ICalculationOrdersMaterialService;
            _materialCalculationQueuesAppService = context.JobDetail.JobDataMap["IMaterialCalculationQueuesAppService"] as IMaterialCalculationQueuesAppService;
            try
            {
                // An exception from the callback reaches the catch with no entry taken, so it is
                // only written to the job log.
                if(ExecuteEventAction != null)
                {
                    ExecuteEventAction(_materialCalculationQueuesAppService);
                }
                // A null result means no entry was taken, and the run ends without doing any work.
                dealSatartQueueDto = await _calculationOrdersMaterialService.DealStartCalculationQueueAsync();
                if (dealSatartQueueDto != null)
                {
                    List<string> orders = new List<string>();
                    // OrderNos is a comma-separated list, so "A1,A2" becomes ["A1","A2"].
                    orders = dealSatartQueueDto.OrderNos.Split(",").ToList();
                    await _calculationOrdersMaterialService.CalculationOrdersMaterialAsync(dealSatartQueueDto.CalculationNode, dealSatartQueueDto.CalculationChannel, null, orders, dealSatartQueueDto.MCNO);
                }
            }
            catch (Exception ex)
            {
                // Only an entry that was actually taken is closed as failed, and its log keeps the
                // exception message and the original order list.
                if (dealSatartQueueDto != null)
                {
                    DealEndMaterialCalculationQueueDto dealEndMaterialCalculationQueueDto = new DealEndMaterialCalculationQueueDto();
                    dealEndMaterialCalculationQueueDto.MCNO = dealSatartQueueDto.MCNO;
                    dealEndMaterialCalculationQueueDto.IsError = true;
                    dealEndMaterialCalculationQueueDto.MaterialCalculationLog = new MaterialCalculationLogCreateDto()
                    {
                        MCNO = dealEndMaterialCalculationQueueDto.MCNO,
                        ExceptionMsg = ex.Message,
                        OrderNos = dealSatartQueueDto.OrderNos,
                        CalculationStatus = CalculationStatus.CalculationFailed
                    };
                    // This call runs before the log write, so if it throws, the job log line below
                    // is skipped.
                    await _calculationOrdersMaterialService.DealEndMaterialCalculationQueueAsync(dealEndMaterialCalculationQueueDto);
                }

                _LogFile.WriteJobsFile(ex.Message, true);
            }

        }
    }
}
