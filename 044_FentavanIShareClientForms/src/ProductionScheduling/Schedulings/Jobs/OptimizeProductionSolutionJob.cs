/*
 * A Quartz job that hands waiting optimization queue entries to free workstations. Each run reads
 * its services from the job's data map, fires the static ExecuteEventAction hook, and loads up to
 * 999 enabled optimize settings; it exits unless at least one of them is Free. Queue entries with
 * an empty IpAddress count as waiting. When the scheduling setting separates factories,
 * GetNeedOptimizeQueueDto matches an entry to a workstation through its batch's factory code, and
 * at most one entry is assigned per run; otherwise entries are paired with workstations in list
 * order. DisallowConcurrentExecution keeps Quartz from overlapping runs of the same job detail.
 */
using Fentavan.Utility.Data;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.SplitOrder.Factorys;
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    /// <summary>
    /// 优化生产方案
    /// </summary>
    [DisallowConcurrentExecution]
    public class OptimizeProductionSolutionJob : IJob
    {
        #region Event
        /// <summary>
        /// Static, so it is shared by every job instance. Whatever is assigned runs at the start of
        /// each run, before the free-workstation check, so it fires even when nothing ends up
        /// assigned.
        /// </summary>
        public static Action<IOptimizeQueueAppService> ExecuteEventAction;
        #endregion
        /// <summary>
        /// 每一个任务执行时都会获取一个新的job实例，然后执行Execute方法
        /// 具体任务逻辑写在Execute方法即可
        /// context:jobDetail调用schedule.schedule(jobDetail, trigger) 传入的
        /// </summary>
        private IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        /// <summary>
        /// Quartz builds a new instance per run, so these fields are refilled from the data map at
        /// the top of Execute; GetNeedOptimizeQueueDto relies on that having happened first.
        /// </summary>
        private IEngineerProductionBatchesAppService _engineerProductionBatchesAppService;
        private IProductionBatchAppService _productionBatchAppService;
        private IFactoryAppService _factoryAppService;
        public async Task Execute(IJobExecutionContext context)
        {
            // Each service is read from the JobDataMap by its string key, and an entry of another
            // type becomes null through the as cast.
            var _optimizeSettingAppService = context.JobDetail.JobDataMap["IOptimizeSettingAppService"] as IOptimizeSettingAppService;
            var _optimizeQueueAppService = context.JobDetail.JobDataMap["IOptimizeQueueAppService"] as IOptimizeQueueAppService;
            var ObjectMapper = context.JobDetail.JobDataMap["IObjectMapper"] as Volo.Abp.ObjectMapping.IObjectMapper;
            _productionSchedulingSettingAppService = context.JobDetail.JobDataMap["IProductionSchedulingSettingAppService"] as IProductionSchedulingSettingAppService;
            _productionBatchAppService = context.JobDetail.JobDataMap["IProductionBatchAppService"] as IProductionBatchAppService;
            _engineerProductionBatchesAppService = context.JobDetail.JobDataMap["IEngineerProductionBatchesAppService"] as IEngineerProductionBatchesAppService;
            _factoryAppService = context.JobDetail.JobDataMap["IFactoryAppService"] as IFactoryAppService;
            var L = context.JobDetail.JobDataMap["ILocalizationConfiguration"] as ILocalizationConfiguration;

            if (ExecuteEventAction != null)
            {
                ExecuteEventAction.Invoke(_optimizeQueueAppService);
            }

            // MaxResultCount caps the page at 999, so later settings are not seen in this run. The
            // Free and IsEnable conditions are checked again in memory below.
            var optimizeSettingList = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput { MaxResultCount = 999, IsEnable = true });
            // Ends the run when no enabled workstation is free (ready for work), before any queue
            // lookup.
            if (!optimizeSettingList.Items.ToList().Any(x => x.SettingStatus == SettingStatus.Free && x.IsEnable == true))
            {
                return;
            }
            var optimizesetting_list = optimizeSettingList.Items.ToList().Where(x => x.SettingStatus == SettingStatus.Free && x.IsEnable == true).ToList();
            // An entry whose IpAddress is null or empty has not been taken by any workstation yet;
            // at most 999 entries are read.
            var OptimizeQueueDto_List = (await _optimizeQueueAppService.GetListAsync(new GetOptimizeQueuesInput { MaxResultCount = 999 })).Items.ToList().Where(x => string.IsNullOrEmpty(x.IpAddress)).ToList();

            if (OptimizeQueueDto_List == null || !OptimizeQueueDto_List.Any())//如果该队列都有且正在优化不创建
            {
                return;
            }

            var s = await _productionSchedulingSettingAppService.GetAsync();
            var isOptimizationDifferentiateFactory = s.BatchSettingDto.IsOptimizationDifferentiateFactory;
            if (isOptimizationDifferentiateFactory)
            {
                // Workstations with blank FCodes are dropped here, so in factory mode they never
                // receive work.
                optimizesetting_list = optimizesetting_list.Where(d => !string.IsNullOrWhiteSpace(d.FCodes)).ToList();//获取需要加工工厂的工位
                if (optimizesetting_list != null && optimizesetting_list.Count > 0)
                {
                    foreach (var workstationItem in optimizesetting_list)
                    {
                        // The same candidate list is searched for each workstation in turn. The
                        // first workstation that gets a match ends the whole run through the
                        // return below, so at most one entry is assigned per run in this mode.
                        var optimizeQueue = await GetNeedOptimizeQueueDto(workstationItem, OptimizeQueueDto_List);
                        if (optimizeQueue != null)
                        {
                            optimizeQueue.IpAddress = workstationItem.IpAddress;
                            optimizeQueue.UpdateStatus = L["ProductionScheduling::Optimizing"];
                            optimizeQueue.OptimizeStatus = OptimizeStatus.Optimizing;       // 正在优化
                            optimizeQueue.OptimizationType = OptimizationType.Manual;  //手动优化
                            optimizeQueue.UpdateTime = DateTime.Now;
                            // The edited DTO is mapped to an update DTO, which UpdateAsync saves
                            // under the entry's Id. UpdateTime is local time from DateTime.Now.
                            var optimizeQueueUpdateDto = ObjectMapper.Map<OptimizeQueueDto, OptimizeQueueUpdateDto>(optimizeQueue);
                            await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, optimizeQueueUpdateDto);
                            return;
                        }

                    }
                }
            }
            else
            {
                // Each ready workstation is given the next waiting entry, which is then removed
                // from the list; once the list runs out the remaining workstations get nothing.
                foreach (var workstationItem in optimizesetting_list)
                {
                    var optimizeQueue = OptimizeQueueDto_List.FirstOrDefault();
                    if (optimizeQueue == null)
                    {
                        break;
                    }
                    OptimizeQueueDto_List.Remove(optimizeQueue);
                    optimizeQueue.IpAddress = workstationItem.IpAddress;
                    optimizeQueue.UpdateStatus = L["ProductionScheduling::Optimizing"];
                    optimizeQueue.OptimizeStatus = OptimizeStatus.Optimizing;       // 正在优化
                    optimizeQueue.OptimizationType = OptimizationType.Manual;  //手动优化
                    optimizeQueue.UpdateTime = DateTime.Now;
                    var optimizeQueueUpdateDto = ObjectMapper.Map<OptimizeQueueDto, OptimizeQueueUpdateDto>(optimizeQueue);
                    await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, optimizeQueueUpdateDto);
                }
            }
        }
        /// <summary>
        /// Returns the waiting entry whose batch belongs to one of the workstation's factory codes,
        /// or null. Only entries whose OptimizationKind is exactly "Workorder" are considered. The
        /// loop does not stop at a match, so the last match in list order wins: entries Q1 (factory
        /// A), Q2 (B) and Q3 (A) with FCodes "A,C" return Q3.
        /// </summary>
        private async Task<OptimizeQueueDto?> GetNeedOptimizeQueueDto(OptimizeSettingDto optimizeSettingDto, List<OptimizeQueueDto> OptimizeQueueDtos)
        {
            var WorkOrderQueues = OptimizeQueueDtos.Where(d => d.OptimizationKind == "Workorder").ToList();
            OptimizeQueueDto optimizeQueue = null;
            if (WorkOrderQueues != null && WorkOrderQueues.Count > 0)
            {
                List<string> fcodes_SettingDto = new List<string>();
                // FCodes is split on commas without trimming, so "A, C" yields " C", which does
                // not equal a factory code "C"; codes are then compared by exact, case-sensitive
                // equality.
                fcodes_SettingDto = optimizeSettingDto.FCodes.Split(",").ToList();
                foreach (var item in WorkOrderQueues)
                {
                    // Order entries find their batch by PlanNo through the production batch
                    // service, and engineering-order entries through the engineering batch
                    // service; other queue types are skipped. Each checked entry costs one batch
                    // call, plus one factory call when the batch has a factory.
                    if (item.OptimizeQueueType == OptimizeQueueType.Order)
                    {
                        var batch = await _productionBatchAppService.GetProductionBatchForPlanNoAsync(item.PlanNo);
                        // A batch with no FactoryId cannot be matched, so its entry is passed
                        // over.
                        if (batch.FactoryId.HasValue)
                        {
                            if (batch.FactoryId.HasValue)
                            {
                                //获取工厂
                                var factory = await _factoryAppService.GetAsync(batch.FactoryId.Value);
                                if (fcodes_SettingDto.Any(d => d == factory.FCode))
                                {
                                    optimizeQueue = item;
                                }
                            }
                        }
                    }
                    else if (item.OptimizeQueueType == OptimizeQueueType.EngineeringOrder)
                    {
                        var batch = await _engineerProductionBatchesAppService.GetEngineerProductionBatchByPlanNoAsync(item.PlanNo);
                        if (batch.FactoryId.HasValue)
                        {
                            if (batch.FactoryId.HasValue)
                            {
                                //获取工厂
                                var factory = await _factoryAppService.GetAsync(batch.FactoryId.Value);
                                if (fcodes_SettingDto.Any(d => d == factory.FCode))
                                {
                                    optimizeQueue = item;
                                }
                            }
                        }
                    }
                }
            }
            return optimizeQueue;
        }
    }
}
