/*
 * Runs as a Quartz job that drives automatic CSV optimization for the queue entries tagged with
 * this machine's IP address. Each firing takes its services and the optimize setting from the job
 * data map and loads the off-cut optimization settings. It stops early if any required setting is
 * missing. If no entry is running, it hands the highest-priority pending entry to the CSV
 * optimization service and records success or failure in a shared retry counter. If an entry is
 * already running, it uses that counter to fail or requeue it, or checks it against the configured
 * timeout.
 */
using ELTATO;
using Fentavan.Utility.Data;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.Net;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.SplitOrder.Factorys;
using Quartz;
using Quartz.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp.ObjectMapping;
using Fentavan.ProductionScheduling.OptimizeSettings;

namespace Fentavan.iShare.Client.Forms.Optimization.Jobs
{
    /// <summary>
    /// Quartz will not run two instances of this job key at once, so the per-run fields below are
    /// not overwritten by an overlapping firing.
    /// </summary>
    [DisallowConcurrentExecution]
    public class CSVOptimizeJob : IJob
    {
        /// <summary>
        /// Static callback shared by every instance; it is invoked with the queue entry only after
        /// the service reports a successful schedule.
        /// </summary>
        public static Action<CSVOptimizeQueueDto> ExecuteEventAction;
        /// <summary>
        /// Queue queries filter on this IP, so each machine only processes its own entries.
        /// </summary>
        private string _ip = IPScanner.GetIpAddress();
        //备份自动优化队列csv文件目录
        public string backupsAutoOptimizeQueueCsvFileDir =
           Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoOptimizeQueueCsvFile");
        /// <summary>
        /// Filled during Execute and reused by later steps of the same run, including the retry
        /// counter that is persisted back.
        /// </summary>
        private OffCutOptimizationSettingDto _offCutOptimizationSettingDto;
        private FactoryDto _factoryDto;
        private List<ImportFileSettingDetailDto> _importFileSettingDetailDtos;
        private PartOptParamDto _partOptParamDto;
        private PartSawParamDto _partSawParamDto;
        private OptimizeSettingDto _optimizeSettingDto;
        private ICSVOptimizeQueuesAppService _optimizeQueueAppService;
        private IObjectMapper _objectMapper;
        /// <summary>
        /// Localization lookup used for log and error messages, and to recognise one specific
        /// failure message by text.
        /// </summary>
        private ILocalizationConfiguration L;
        public static bool CheckEventFlag;

        /// <summary>
        /// Gathers settings in a fixed order, where any missing prerequisite ends the run silently,
        /// and then takes one of two queue paths. An invalid GUID string in the settings makes
        /// Guid.Parse throw outside the try block, so the exception leaves this method.
        /// </summary>
        public async Task Execute(IJobExecutionContext context)
        {
            // Keys must match those the scheduler put in the JobDataMap; a missing or differently
            // typed entry yields null through the as cast.
            var _csvOptimizationService = context.JobDetail.JobDataMap["ICSVOptimizationService"] as ICSVOptimizationService;
            _optimizeQueueAppService = context.JobDetail.JobDataMap["ICSVOptimizeQueuesAppService"] as ICSVOptimizeQueuesAppService;
            var _optimizationSettingsAppService = context.JobDetail.JobDataMap["IOptimizationSettingsAppService"] as IOptimizationSettingsAppService;
            var _factoryAppService = context.JobDetail.JobDataMap["IFactoryAppService"] as IFactoryAppService;
            var _licenseVersionsAppService = context.JobDetail.JobDataMap["ILicenseVersionsAppService"] as ILicenseVersionsAppService;
            var _importFileSettingDetailAppService = context.JobDetail.JobDataMap["IImportFileSettingDetailAppService"] as IImportFileSettingDetailAppService;
            var _partOptParamsAppService = context.JobDetail.JobDataMap["IPartOptParamsAppService"] as IPartOptParamsAppService;
            var _partSawParamsAppService = context.JobDetail.JobDataMap["IPartSawParamsAppService"] as IPartSawParamsAppService;
            _objectMapper = context.JobDetail.JobDataMap["IObjectMapper"] as IObjectMapper;
            L = context.JobDetail.JobDataMap["ILocalizationConfiguration"] as ILocalizationConfiguration;
            _optimizeSettingDto = context.JobDetail.JobDataMap["OptimizeSettingDto"] as OptimizeSettingDto;
            // Without stored off-cut settings there is nothing to configure the run, so the job
            // does nothing.
            _offCutOptimizationSettingDto = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
            if (_offCutOptimizationSettingDto == null)
                return;
            // When the auto-optimization type equals this value, the run continues only if the
            // named license check passes.
            if (_offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType == "OptimizationTypeTransom2")
            {
                if (!await _licenseVersionsAppService.CheckLicenseAsync("Optimization.TailboardOptimizations"))
                    return;
            }
            var factoryDtos = await _factoryAppService.GetListAsync(new GetFactorysInput());
            if (!string.IsNullOrEmpty(_offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationFactory))
            {
                // The factory setting holds a GUID string that is matched against the listed
                // factories' ids.
                _factoryDto = factoryDtos.Items.FirstOrDefault(t => t.Id == Guid.Parse(_offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationFactory));
            }
            if (_factoryDto == null)
            {
                // An empty or unmatched factory setting falls back to a blank FactoryDto, so the
                // scheduling call always receives an object.
                _factoryDto = new FactoryDto();
            }
            // The import file code is parsed as the setting id; at most 999 detail rows are
            // requested and unwrapped to their detail DTOs.
            var importFileSettingDetailDtos = (await _importFileSettingDetailAppService.GetListAsync(
                  new GetImportFileSettingDetailsInput()
                  {
                      ImportFileSettingId = Guid.Parse(_offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ImportFileCode),
                      MaxResultCount = 999
                  })).Items.Select(t => t.ImportFileSettingDetail).ToList();
            // With no import column definitions the CSV cannot be mapped, so the run ends.
            if (importFileSettingDetailDtos.Count == 0)
            {
                return;
            }
            _importFileSettingDetailDtos = importFileSettingDetailDtos;
            // The auto path and both parameter ids must be configured before any queue work is
            // done.
            if (string.IsNullOrEmpty(_offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.AutoOptimizationPath))
            {
                return;
            }
            if (string.IsNullOrEmpty(_offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationParam))
            {
                return;
            }
            var partOptParamDtos = await _partOptParamsAppService.GetListAsync(new GetPartOptParamsInput());
            // Picks the part optimization parameter record whose id equals the configured GUID.
            _partOptParamDto = partOptParamDtos.Items.FirstOrDefault(t => t.Id == Guid.Parse(_offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationParam));
            if (string.IsNullOrEmpty(_offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationSawParam))
            {
                return;
            }
            var partSawParamDtos = await _partSawParamsAppService.GetListAsync(new GetPartSawParamsInput());
            _partSawParamDto = partSawParamDtos.Items.FirstOrDefault(t => t.Id == Guid.Parse(_offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationSawParam));
            //查询队列
            var queueDtos = await _optimizeQueueAppService.GetListAsync(new GetCSVOptimizeQueuesInput()
            {
                MaxResultCount = 999,
                IpAddress = _ip
            });
            //检查是否有正在执行优化的Csv队列
            if ( queueDtos.Items.Where(t => t.OptimizeStatus == OptimizeStatus.Optimizeing).Count() == 0)
            {
                //检查是否有待优化的Csv队列
                if (queueDtos.Items.Where(t => t.OptimizeStatus == OptimizeStatus.NotOptimize).Count() > 0)
                {
                    // Chooses the pending entry with the highest Priority. For priorities 3, 5 and
                    // 5, the first 5 in list order is taken, because OrderByDescending keeps the
                    // original order of ties.
                    var optimizeQueue = queueDtos.Items.Where(t => t.OptimizeStatus == OptimizeStatus.NotOptimize).OrderByDescending(t => t.Priority).First();
                    try
                    {
                        // With multiple parameters enabled, the codes stored on the queue entry
                        // replace those of the selected parameter records for this run.
                        if (_offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.IsMultipleParameters)
                        {
                            _partOptParamDto.PartOptParamCode = optimizeQueue.ImportPartOptParams;
                            _partSawParamDto.PartSawParamCode = optimizeQueue.ImportPartSawParams;
                        }
                        if (_optimizeSettingDto != null)
                        {
                            // Rejects plan numbers longer than 50 bytes under Encoding.Default, so
                            // multibyte characters count more than once. For example, 26
                            // characters at 2 bytes each give 52 bytes and fail here. The entry is
                            // marked failed and the run returns without scheduling.
                            if (Encoding.Default.GetBytes(optimizeQueue.PlanNo).Length > 50)
                            {
                                await _csvOptimizationService.QueueWriteOptimizeLogAsync(
                                    optimizeQueue,
                                    _partSawParamDto.PartSawParamCode,
                                    _partOptParamDto.PartOptParamCode,
                                    "",
                                    L["Optimization::CSVNameLengthHint"],
                                    "Failure",
                                    _offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType
                                );
                                optimizeQueue.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                                optimizeQueue.ExceptionMsg = L["Optimization::CSVNameLengthHint"];
                                //更新最新队列状态
                                var updateDto = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(optimizeQueue);
                                await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, updateDto);
                                return;
                            }
                            // Hands the entry and all gathered settings to the service. The result
                            // type decides whether the retry counter is reset or incremented;
                            // result types other than Success and Failed change nothing here.
                            var result = await _csvOptimizationService.ScheduleAutoOptimizeQueueAsync(optimizeQueue, _offCutOptimizationSettingDto,
                                _partOptParamDto, _partSawParamDto, _optimizeSettingDto, _factoryDto, _importFileSettingDetailDtos);
                            if (result.ResultType == OperationResultType.Success)
                            {
                                // Success clears the persisted retry counter, so the next failure
                                // starts counting from zero.
                                _offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.CurrRetryCount = 0;
                                await _optimizationSettingsAppService.UpdateOffCutOptimizationSettingAsync(_offCutOptimizationSettingDto);
                                if (ExecuteEventAction != null)
                                {
                                    ExecuteEventAction(optimizeQueue);
                                }
                            }
                            else if (result.ResultType == OperationResultType.Failed)
                            {
                                // Failure increments the persisted counter. The running-entry
                                // branch reads it on later firings to decide whether to retry or
                                // give up.
                                _offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.CurrRetryCount++;
                                await _optimizationSettingsAppService.UpdateOffCutOptimizationSettingAsync(_offCutOptimizationSettingDto);
                                // A failure whose message equals the localized saw-total-hour hint
                                // is not written to the optimize log.
                                if (result.Message != L["Optimization::SAWTotalHourHint"])
                                {
                                    await _csvOptimizationService.QueueWriteOptimizeLogAsync(optimizeQueue,
                                        _partSawParamDto.PartSawParamCode,
                                        _partOptParamDto.PartOptParamCode, "",
                                        result.Message,
                                        "Failure",
                                        _offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType
                                    );
                                }
                            }
                        }
                        else
                        {
                            // Without an optimize setting in the job data map, only a failure log
                            // is written, and the entry's status is left unchanged.
                            await _csvOptimizationService.QueueWriteOptimizeLogAsync(optimizeQueue,
                                _partSawParamDto.PartSawParamCode,
                                _partOptParamDto.PartOptParamCode, "",
                                L["ProductionScheduling::OptimizeQueues:OptimizeSetting"],
                                "Failure",
                                _offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType
                            );
                        }
                    }
                    catch (Exception ex)
                    {
                        //写入优化过程中的异常
                        optimizeQueue.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                        // Any exception while scheduling marks the entry failed and stores the
                        // message, then writes a log entry with the exception's formatted text.
                        optimizeQueue.ExceptionMsg = ex.Message;
                        //更新最新队列状态
                        var updateDto = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(optimizeQueue);
                        await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, updateDto);
                        await _csvOptimizationService.QueueWriteOptimizeLogAsync(optimizeQueue,
                            _partSawParamDto.PartSawParamCode,
                            _partOptParamDto.PartOptParamCode, "",
                            ex.FormatMessage(),
                            "Failure",
                            _offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType
                        );
                    }
                }
            }
            else
            {
                // Only the first running entry is handled on each firing.
                var optimizeQueue = queueDtos.Items.Where(t => t.OptimizeStatus == OptimizeStatus.Optimizeing).First();
                // Re-reads the settings so the retry counts reflect what earlier runs persisted.
                var offCutOptimizationSetting = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
                var retryCount = offCutOptimizationSetting.OffCutOptimizationAutoSettingDto.RetryCount;
                var currRetryCount = offCutOptimizationSetting.OffCutOptimizationAutoSettingDto.CurrRetryCount;
                //重试
                if (currRetryCount > 0)
                {
                    //超出指定次数 重试
                    if (currRetryCount >= retryCount)
                    {
                        // Once retries are used up, the counter is reset first, so the next entry
                        // starts fresh. Example: with RetryCount 3, a CurrRetryCount of 1 or 2
                        // requeues the entry, and 3 marks it failed. The failure uses the backup
                        // CSV path built from the plan number.
                        _offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.CurrRetryCount = 0;
                        await _optimizationSettingsAppService.UpdateOffCutOptimizationSettingAsync(_offCutOptimizationSettingDto);
                        await _csvOptimizationService.UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure",
                            _offCutOptimizationSettingDto, _partOptParamDto,
                            _partSawParamDto, Path.Combine(backupsAutoOptimizeQueueCsvFileDir, optimizeQueue.PlanNo + ".csv"),
                            string.Format(L["Optimization::RetryOptimizeQueueHint"], offCutOptimizationSetting.OffCutOptimizationAutoSettingDto.RetryCount));
                        // Marks the entry's related fill queue records failed, blocking until the
                        // call finishes.
                        _csvOptimizationService.UpdateOptimizeFillQueueFaildStatus(optimizeQueue).Wait();
                    }
                    else
                    {
                        // Requeues the entry as pending with a cleared message. On the next firing
                        // no entry is running, so the pending pick above can choose it again if it
                        // still has the highest priority.
                        optimizeQueue.OptimizeStatus = OptimizeStatus.NotOptimize;
                        optimizeQueue.UpdateTime = DateTime.Now;
                        optimizeQueue.ExceptionMsg = "";
                        //更新最新队列状态
                        var updateDto = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(optimizeQueue);
                        await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, updateDto);
                    }
                }
                else
                {
                    // A zero retry counter means the entry is still optimizing normally.
                    // UpdateTime is refreshed to now and saved, and then elapsed time is measured
                    // from StartTime.
                    optimizeQueue.OptimizeStatus = OptimizeStatus.Optimizeing;
                    optimizeQueue.UpdateTime = DateTime.Now;
                    //更新最新队列状态
                    var updateDto = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(optimizeQueue);
                    await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, updateDto);
                    // Example: StartTime 10:00 and now 10:35 give 35 minutes; with
                    // OptimizationOutTime 30 the entry is failed for overtime.
                    var span = optimizeQueue.UpdateTime.Value - optimizeQueue.StartTime.Value;
                    //大于超时时间
                    if (span.TotalMinutes >= _offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.OptimizationOutTime)
                    {
                        //更新为优化失败
                        updateDto.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                        // The same update DTO is reused, so this second update overwrites the
                        // running status just saved with a failure and the overtime message.
                        updateDto.ExceptionMsg = L["ProductionScheduling::OptimizeQueues:OptimizeOvertime"];
                        //更新最新队列状态
                        await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, updateDto);
                        //写入失败记录
                        await _csvOptimizationService.QueueWriteOptimizeLogAsync(optimizeQueue,
                            _partSawParamDto.PartSawParamCode,
                            _partOptParamDto.PartOptParamCode, "",
                            L["ProductionScheduling::OptimizeQueues:OptimizeOvertime"],
                            "Failure",
                            _offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType
                        );
                        //更新成品/棒材为优化失败
                        _csvOptimizationService.UpdateOptimizeFillQueueFaildStatus(optimizeQueue).Wait();
                    }
                }
            }
        }
    }
}
