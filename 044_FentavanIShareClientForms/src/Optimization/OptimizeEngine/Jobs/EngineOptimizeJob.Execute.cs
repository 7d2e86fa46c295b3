/*
 * Runs one pass of the optimization engine as a Quartz job. It loads its services and the
 * IgnoreOptimization flag from the job data map, loads the engine and import settings for this
 * workstation, and chooses at most one pending cutting-list record from recent records. The chosen
 * record is marked running and optimized through CutRite or ComparisonMaterial. After that come
 * optional filling, before and after analysis, remaining-board data, the board report, an optional
 * split saw, docking output or image export, and logging. Status codes on each record decide
 * whether later runs pick it up and which branch writes its final state. The workstation status is
 * set to Occupancy while a record is processed and back to Free when nothing is pending.
 */
using Quartz;
using Fentavan.Optimization.EnginePriceSettings;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineOptimizationDockingSettings;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.EngineSettings.Enums;
using Fentavan.Optimization.EnginePrioritySettingss;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.Data;
using Fentavan.FileCuttingProcess.Converter;
using Fentavan.FileCuttingProcess.Model;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.Services.SplitSaw;
using Fentavan.Optimization.EngineApsParameterSettings;
using Volo.Abp.ObjectMapping;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.Optimization.CSVOptimizeBoards;
using System.Text;
using Fentavan.Optimization.EngineMultipleParameterResults;
using Fentavan.Optimization.OutputAttachments;
using Fentavan.Optimization.OutputBatchBrowses;
using Fentavan.Optimization.OutputBoardResults;
using Fentavan.Optimization.OutputFillCParts;
using Fentavan.Optimization.OutputFillLongStrips;
using Fentavan.Optimization.OutputMaterialResults;
using Fentavan.Optimization.OutputRemainingMaterials;
using Fentavan.Optimization.OutputSawPictures;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.OutputPlates;
using Fentavan.CustomMenu.LicenseVersions;
using Newtonsoft.Json;
using System.Drawing;
using Dapper;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.SplitSawQueues;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Forms.Shared.Extensions;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs
{
    public partial class EngineOptimizeJob : IJob
    {
        /// <summary>
        /// Each call handles one scheduler trigger. Every service field is reassigned from the job
        /// data map before the first await, so the later steps and the helper calls work with the
        /// instances supplied for this run.
        /// </summary>
        public async Task Execute(IJobExecutionContext context)
        {
            // This address is used only for the first settings lookup. Later queries and updates
            // use the IpAddress stored on the returned engine setting instead.
            var ipaddress = CutRiteHelper.GetIpAddress();
            _objectMapper = context.JobDetail.JobDataMap["IObjectMapper"] as IObjectMapper;
            // L looks up localized text. Every status message written to ExceptionMsg below is
            // built from its entries.
            L = context.JobDetail.JobDataMap["ILocalizationConfiguration"] as ILocalizationConfiguration;
            // These two import-setting services resolve which import layout the engine uses and
            // its column bindings. The docking output later relies on those bindings.
            _importFileSettingDetailAppService = context.JobDetail.JobDataMap["IImportFileSettingDetailAppService"] as IImportFileSettingDetailAppService;
            _importFileSettingAppService = context.JobDetail.JobDataMap["IImportFileSettingAppService"] as IImportFileSettingAppService;
            // 获取任务参数中的独立服务实例
            _engineOptimizationService = context.JobDetail.JobDataMap["IEngineOptimizationService"] as IEngineOptimizationService;
            _reportOutputLocalService = context.JobDetail.JobDataMap["IReportOutputLocalService"] as IReportOutputLocalService;
            _engineCsvInformationsAppService = context.JobDetail.JobDataMap["IEngineCsvInformationsAppService"] as IEngineCsvInformationsAppService;
            _engineCsvDetailPartsAppService = context.JobDetail.JobDataMap["IEngineCsvDetailPartsAppService"] as IEngineCsvDetailPartsAppService;
            _engineOptimizationResultsAppService = context.JobDetail.JobDataMap["IEngineOptimizationResultsAppService"] as IEngineOptimizationResultsAppService;
            _materialAppService = context.JobDetail.JobDataMap["IMaterialAppService"] as IMaterialAppService;
            _boardAppService = context.JobDetail.JobDataMap["IBoardAppService"] as IBoardAppService;
            // The log file is passed only to the docking output helper in this method.
            _logFile = context.JobDetail.JobDataMap["ILogFile"] as ILogFile;
            _engineOptimizationBatchMaterialsAppService = context.JobDetail.JobDataMap["IEngineOptimizationBatchMaterialsAppService"] as IEngineOptimizationBatchMaterialsAppService;
            _optimizeSettingAppService = context.JobDetail.JobDataMap["IEngineSettingsAppService"] as IEngineSettingsAppService;
            _cSVOptimizeBoardsAppService = context.JobDetail.JobDataMap["ICSVOptimizeBoardsAppService"] as ICSVOptimizeBoardsAppService;
            _optimizationSettingsAppService = context.JobDetail.JobDataMap["IOptimizationSettingsAppService"] as IOptimizationSettingsAppService;
            // This entry is looked up under a class name rather than an interface name, unlike the
            // entries around it.
            _splitSawService = context.JobDetail.JobDataMap["SplitSawService"] as SplitSawService;
            _enginePriceSettingsAppService = context.JobDetail.JobDataMap["IEnginePriceSettingsAppService"] as IEnginePriceSettingsAppService;
            _engineMultipleParameterResultsAppService = context.JobDetail.JobDataMap["IEngineMultipleParameterResultsAppService"] as IEngineMultipleParameterResultsAppService;
            _engineApsParameterSettingsAppService = context.JobDetail.JobDataMap["IEngineApsParameterSettingsAppService"] as IEngineApsParameterSettingsAppService;
            // This is a direct cast, so a missing or non-bool "IgnoreOptimization" entry throws
            // before any work starts. The "as" casts above yield null on a type mismatch instead.
            _ignoreOptimization = (bool)context.JobDetail.JobDataMap["IgnoreOptimization"];
            _enginePrioritySettingssAppService = context.JobDetail.JobDataMap["IEnginePrioritySettingssAppService"] as IEnginePrioritySettingssAppService;
            _licenseVersionsAppService = context.JobDetail.JobDataMap["ILicenseVersionsAppService"] as ILicenseVersionsAppService;
            _outputAttachmentsAppService = context.JobDetail.JobDataMap["IOutputAttachmentsAppService"] as IOutputAttachmentsAppService;
            _outputBatchBrowsesAppService = context.JobDetail.JobDataMap["IOutputBatchBrowsesAppService"] as IOutputBatchBrowsesAppService;
            _outputBoardResultsAppService = context.JobDetail.JobDataMap["IOutputBoardResultsAppService"] as IOutputBoardResultsAppService;
            _outputFillCPartsAppService = context.JobDetail.JobDataMap["IOutputFillCPartsAppService"] as IOutputFillCPartsAppService;
            _outputFillLongStripsAppService = context.JobDetail.JobDataMap["IOutputFillLongStripsAppService"] as IOutputFillLongStripsAppService;
            _outputMaterialResultsAppService = context.JobDetail.JobDataMap["IOutputMaterialResultsAppService"] as IOutputMaterialResultsAppService;
            _outputRemainingMaterialsAppService = context.JobDetail.JobDataMap["IOutputRemainingMaterialsAppService"] as IOutputRemainingMaterialsAppService;
            _outputSawPicturesAppService = context.JobDetail.JobDataMap["IOutputSawPicturesAppService"] as IOutputSawPicturesAppService;
            _outputPlatesAppService = context.JobDetail.JobDataMap["IOutputPlatesAppService"] as IOutputPlatesAppService;
            _engineOptimizationDockingSettingsAppService = context.JobDetail.JobDataMap["IEngineOptimizationDockingSettingsAppService"] as IEngineOptimizationDockingSettingsAppService;

            // The engine setting for this workstation supplies the saw paths, algorithm choice,
            // timeout, fill settings, IP address and workstation status that the rest of the run
            // reads.
            _optimizeSettingDto = await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(ipaddress);
            // These global optimization settings are passed to the CutRite path. The
            // remaining-board flag is read from a fresh copy later in the run.
            _optimizationEngineSettingsDto = await _optimizationSettingsAppService.GetOptimizationEngineSettingsAsync();

            // .Result blocks until the settings list arrives. When no import setting matches,
            // _importFileSettingDetailDtos keeps whatever value it already had.
            ImportFileSettingDto _importFileSettingDto = _importFileSettingAppService.GetListAsync(new GetImportFileSettingsInput { ImportFileCode = _optimizeSettingDto.engineSetting.OptimizeImportParameter }).Result.Items.FirstOrDefault();
            if (_importFileSettingDto != null)
            {
                // Details are fetched by the matched import setting's Id. They replace the field
                // wholesale before being sorted.
                var list = await _importFileSettingDetailAppService.GetEngineListAsync(new GetImportFileSettingDetailsInput { ImportFileSettingId = _importFileSettingDto.Id });
                _importFileSettingDetailDtos = list;
                // Details are kept in ColumnIndex order.
                _importFileSettingDetailDtos = _importFileSettingDetailDtos.OrderBy(n => n.ColumnIndex).AsList();
            }
            // All three license checks run once per pass, before any record is chosen. The results
            // gate filling, splitting and docking output, and the docking flag also goes to every
            // task-status and log call.
            bool hasFill = await _licenseVersionsAppService.CheckLicenseAsync("Optimization.FillSetting");
            bool hasSplit = await _licenseVersionsAppService.CheckLicenseAsync("Optimization.SplitSawSettings");
            bool hasDRATANOR_Output = await _licenseVersionsAppService.CheckLicenseAsync("Optimization.DRATANOR_Output");

            // Only records updated within the last 10 days, with status from -1 to 1, are looked
            // at. At most 999 records are fetched.
            var updateTimeMin = DateTime.Now.AddDays(-10);
            // The query filters by the IP stored on the engine setting, so only records submitted
            // to this workstation are considered.
            var csvInformationList = await _engineCsvInformationsAppService.GetListAsync(
                new GetEngineCsvInformationsInput()
                {
                    MaxResultCount = 999,
                    IpAddress= _optimizeSettingDto.engineSetting.IpAddress,
                    UpdateTimeMin = updateTimeMin,
                    OptimizeStatusMin = -1,
                    OptimizeStatusMax = 1
                });
            // Only in standard mode, when nothing matches the engine's own IP, records stored
            // under the loopback address are tried instead.
            if (csvInformationList.Items.Count == 0 && _optimizeSettingDto.engineSetting.IsStandard)//如果是独立模式下，IP获取失败，则尝试获取备用IP地址的记录
            {
                // The fallback query keeps the same time window, status range and result cap, so
                // only the address differs.
                csvInformationList = await _engineCsvInformationsAppService.GetListAsync(
                   new GetEngineCsvInformationsInput()
                   {
                       MaxResultCount = 999,
                       IpAddress = "127.0.0.1",
                       UpdateTimeMin = updateTimeMin,
                       OptimizeStatusMin = -1,
                       OptimizeStatusMax = 1
                   });
            }

            // The timeout is read as minutes and is passed only to the CutRite optimization.
            int MinuteTimeOut = _optimizeSettingDto.engineSetting.OptimizeTimeoutPeriod;//设定超时

            // The variable first holds 1 to look for a record already running. It is then reused
            // as 0 to look for pending ones.
            var OptimizeStatus = 1;
            // A pending list is picked only when no record in the window is at status 1. A list
            // still at 1 blocks new work on this workstation, so at most one list is optimized per
            // run.
            if (csvInformationList.Items.Where(n => n.OptimizeStatus == OptimizeStatus).Count() == 0)
            {
                OptimizeStatus = 0;
                // optimizeIndex is a deferred query over the in-memory list, so the Count and the
                // ordering below each enumerate it again.
                var optimizeIndex = csvInformationList.Items.Where(t => t.OptimizeStatus == OptimizeStatus);
                if (optimizeIndex.Count() > 0)
                {
                    // Highest priority goes first, and the oldest creation time breaks ties.
                    // FirstOrDefault cannot return null here because the Count check above ensured
                    // at least one match.
                    var csvInformation = optimizeIndex.OrderByDescending(n => n.priority).ThenBy(t => t.CreationTime).FirstOrDefault();
                    // This value is set only in memory. It is saved together with the record by
                    // whichever update call runs next on this path.
                    csvInformation.OptimizationType = 1;//优化中
                    //优化 删除对应the optimized directory
                    if (Directory.Exists(Path.Combine(_optimizeSettingDto.engineSetting.SawPath, csvInformation.PlanNo)))
                    {
                        CutRiteHelper.DeleteDirectory(Path.Combine(_optimizeSettingDto.engineSetting.SawPath, csvInformation.PlanNo));
                    }
                    if (File.Exists(Path.Combine(_optimizeSettingDto.engineSetting.SawPath, csvInformation.PlanNo + ".saw")))
                    {
                        File.Delete(Path.Combine(_optimizeSettingDto.engineSetting.SawPath, csvInformation.PlanNo + ".saw"));
                    }
                    // The limit counts bytes under Encoding.Default, not characters. For example,
                    // 30 characters that take two bytes each give 60 bytes and are rejected. The
                    // check applies only when CutRite is the selected algorithm.
                    if (Encoding.Default.GetBytes(csvInformation.PlanNo).Length > 50 && _optimizeSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.CutRite)
                    {
                        //小于50个字符则跳过超过则更新记录并返回
                        csvInformation.OptimizeStatus = 3;
                        csvInformation.UpdateTime = DateTime.Now;
                        csvInformation.ExceptionMsg = $"{L["Optimization::Enum:OptimizationType:OptimizeFailure"]}-{L["Optimization::CSVNameLengthHint"]}";
                        // Status 3 lies outside the -1 to 1 range used by the selection query, so
                        // this record is never picked again by later runs.
                        await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                        // A failure marks both phase 1 and phase 2 with state 4, so the whole task
                        // shows as failed even though optimization never started.
                        await DRATANORTaskOptimization(csvInformation.TaskNo, csvInformation.PlanNo, hasDRATANOR_Output, csvInformation.ExceptionMsg, 1, 4);   // IsOptimizeAll : 1
                        await DRATANORTaskOptimization(csvInformation.TaskNo, csvInformation.PlanNo, hasDRATANOR_Output, csvInformation.ExceptionMsg, 2, 4);   // IsOptimizePart : 2
                        await _engineOptimizationService.QueueWriteOptimizeLogAsync(csvInformation, csvInformation.ImportPartSawParams, csvInformation.ImportPartOptParams, "", csvInformation.ExceptionMsg, "Failure", null, null, null, null, null, null, null, null, null, null, _optimizeSettingDto.engineSetting.UserNamePath, _optimizeSettingDto.engineSetting.IpAddress, hasDRATANOR_Output);
                        // The run ends here without touching the workstation status. The next
                        // trigger can then pick the next pending record.
                        return;
                    }
                    // Status 1 and both times are set only in memory here. They are saved only if
                    // the APS parameter check below passes.
                    csvInformation.OptimizeStatus = 1;
                    csvInformation.UpdateTime = DateTime.Now;
                    csvInformation.StartTime = DateTime.Now;

                    // Lists whose optimizer parameter is "Group" skip the APS parameter check. All
                    // other lists need a matching APS parameter setting, or they fail before any
                    // status 1 is written.
                    if (_optimizeSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.APS_Qingyunke && csvInformation.ImportPartOptParams != "Group")
                    {
                        //检查是否存在优化引擎参数
                        if (_engineApsParameterSettingsAppService.GetListAsync(new GetEngineApsParameterSettingsInput { ParameterName = csvInformation.ImportPartOptParams }).Result.Items.FirstOrDefault() == null)
                        {
                            csvInformation.OptimizeStatus = 3;
                            csvInformation.UpdateTime = DateTime.Now;
                            csvInformation.ExceptionMsg = $"{L["Optimization::Enum:OptimizationType:OptimizeFailure"]}-{L["Optimization::OptimizationImportFileIsNull"]}";
                            await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                            await DRATANORTaskOptimization(csvInformation.TaskNo, csvInformation.PlanNo, hasDRATANOR_Output, csvInformation.ExceptionMsg, 1, 4);   // IsOptimizeAll : 1
                            await DRATANORTaskOptimization(csvInformation.TaskNo, csvInformation.PlanNo, hasDRATANOR_Output, csvInformation.ExceptionMsg, 2, 4);   // IsOptimizePart : 2
                            await _engineOptimizationService.QueueWriteOptimizeLogAsync(csvInformation, csvInformation.ImportPartSawParams, csvInformation.ImportPartOptParams, "", csvInformation.ExceptionMsg, "Failure", null, null, null, null, null, null, null, null, null, null, _optimizeSettingDto.engineSetting.UserNamePath, _optimizeSettingDto.engineSetting.IpAddress, hasDRATANOR_Output);
                            return;
                        }
                    }
                    // Status 1 is saved before the optimizer starts. Later runs of this job then
                    // see a list at 1 and take no new one until this list leaves status 1.
                    await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                    // Phase 1 receives state 2 once the record is saved as running. Phase 2 is
                    // reported later with 3 after a successful post-processing pass or 4 on
                    // failure.
                    await DRATANORTaskOptimization(csvInformation.TaskNo, csvInformation.PlanNo, hasDRATANOR_Output, "", 1, 2);   // IsOptimizeAll : 1
                    //更新服务器端的优化引擎工作状态并回写数据库
                    _optimizeSettingDto = await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(_optimizeSettingDto.engineSetting.IpAddress);
                    // The workstation status is written only when it differs from Optimizing,
                    // which avoids a redundant update on each run.
                    if (_optimizeSettingDto.engineSetting != null && _optimizeSettingDto.engineSetting.WorkStationStatus != WorkStationStatus.Occupancy)
                    {
                        _optimizeSettingDto.engineSetting.WorkStationStatus = WorkStationStatus.Occupancy;
                        await _optimizeSettingAppService.UpdateOptimizationEngineSettingAsync(_optimizeSettingDto.engineSetting.IpAddress, _optimizeSettingDto);
                    }
                    //一块一块的执行优化
                    OperationResult result = new OperationResult(OperationResultType.Success);
                    // CutRite is given the timeout and global settings. Every other algorithm
                    // choice goes through ComparisonMaterial with only the record and the engine
                    // setting.
                    if (_optimizeSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.CutRite)
                    {
                        result = await CutRiteOptimizeAsync(csvInformation, _optimizeSettingDto, _engineOptimizationService, MinuteTimeOut, _optimizationEngineSettingsDto);
                    }
                    else
                    {
                        result = await ComparisonMaterial(csvInformation, _optimizeSettingDto);
                    }
                    // The record is read again by PlanNo because the optimizer may have changed
                    // its status in storage meanwhile. If it now reads 3, 0 or -1, the result
                    // becomes NoChanged, so neither the success branch nor the failure branch
                    // below runs for this list.
                    var tmp2CSV = _engineCsvInformationsAppService.GetListAsync(new GetEngineCsvInformationsInput { PlanNo = csvInformation.PlanNo }).Result.Items.FirstOrDefault();
                    if (tmp2CSV.OptimizeStatus == 3 || tmp2CSV.OptimizeStatus == 0 || tmp2CSV.OptimizeStatus == -1)
                    {
                        result.ResultType = OperationResultType.NoChanged;
                    }
                    // Only a Success result enters post-processing. A failed result goes to the
                    // branch at the end, and a NoChanged result skips both.
                    if (result.ResultType == OperationResultType.Success)
                    {
                        // These flags are instance fields, so they are reset per list. The catch
                        // block below reads them to decide which failure status to record.
                        IsFill = false;
                        IsSplit = false;
                        // FillIndex is replaced with an empty list for each record, so no indexes
                        // carry over from a previous record.
                        FillIndex = new List<int>();
                        //优化完成开启填充
                        try
                        {
                            var sawStorePath = "";//保存到指定的文件夹
                            // The default view model stays in place whenever the settings file is
                            // empty.
                            var fillViewModel = new FillSettingViewModel();
                            // An empty settings file is created so that the read below succeeds.
                            // An empty file leaves the default view model and an empty
                            // sawStorePath.
                            if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FillSetting.json")))
                            {
                                // File.Create returns an open stream. Closing it at once releases
                                // the handle so that the read below can open the file.
                                File.Create(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FillSetting.json")).Close();
                            }
                            string json = FileHelper.ReadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FillSetting.json"));
                            if (!string.IsNullOrEmpty(json))
                            {
                                // Of the deserialized fill settings, only SawPathAfterFilling is
                                // used in this method.
                                fillViewModel = JsonConvert.DeserializeObject<FillSettingViewModel>(json);
                                sawStorePath = fillViewModel.SawPathAfterFilling;
                            }

                            // Four paths are derived from PlanNo. For example, SawPath "D:\saw"
                            // and PlanNo "P1" give "D:\saw\P1.saw", and SawFilePath "D:\in" gives
                            // the backup "D:\in\backup\P1.saw".
                            var aftreOptimizesawPath = Path.Combine(_optimizeSettingDto.engineSetting.SawPath, csvInformation.PlanNo + ".saw");
                            // If sawStorePath is null or empty, the path is just "<PlanNo>.saw",
                            // which is relative to the current directory.
                            var aftreFillsawPath = Path.Combine(sawStorePath ?? string.Empty, csvInformation.PlanNo + ".saw");
                            var beforeJumpOptimizesawPath = Path.Combine(_optimizeSettingDto.engineSetting.SawJumpQueuePath ?? string.Empty, "backup", csvInformation.PlanNo + ".saw");
                            var beforeOptimizesawPath = Path.Combine(_optimizeSettingDto.engineSetting.SawFilePath ?? string.Empty, "backup", csvInformation.PlanNo + ".saw");
                            // Fill parts are fetched for every successful record. Whether filling
                            // actually runs depends on the checks below.
                            var parts = await _engineCsvDetailPartsAppService.GetFillCsvDetailPartsAsync(csvInformation.PlanNo);
                            // Filling runs only when the optimized saw file exists, fill settings
                            // are present and enabled, there are fill parts, and the fill license
                            // is held.
                            if (File.Exists(aftreOptimizesawPath) && _optimizeSettingDto.engineFillSettingDto != null && parts.Count() > 0 && _optimizeSettingDto.engineFillSettingDto.IsFill && hasFill)
                            {
                                // FillCreateAsync receives both the optimized and the after-fill
                                // paths. Its boolean result becomes IsFill, which later selects
                                // statuses 10 or 11 over 8 or 9, the fill-failure branch in the
                                // catch block, and the flag passed to the docking output.
                                bool isFill = await _fillHelper.FillCreateAsync(aftreOptimizesawPath, aftreFillsawPath, _optimizeSettingDto, parts, _importFileSettingDetailDtos, csvInformation, _engineCsvInformationsAppService, _engineOptimizationService, L, hasDRATANOR_Output);
                                IsFill = isFill;
                            }
                            // The "before" figures come from the backup copies of the saw file
                            // made before optimization. The "after" figures come from the
                            // optimized and filled files.
                            var resultOptimization2 = await BeforeCalculationOptimization(csvInformation, beforeJumpOptimizesawPath, beforeOptimizesawPath);
                            var resultOptimization = await AfterCalculationOptimization(csvInformation, aftreOptimizesawPath, aftreFillsawPath);
                            //保存优化后的余料信息
                            var optimizationSetting = await _optimizationSettingsAppService.GetOptimizationEngineSettingsAsync();
                            if (optimizationSetting.IsCoordinateRemaining)
                            {
                                // Remaining-board data is computed from the optimized saw file
                                // only. The filled file is not used for this.
                                var bb = await AfterCalculationOptimizeBoard(aftreOptimizesawPath, csvInformation.PlanNo);
                                await _cSVOptimizeBoardsAppService.BatchInsertEngineOptimizeDataAsync(bb);
                            }
                            // The board report is produced for every successful record,
                            // independent of the remaining-board setting above.
                            await _cSVOptimizeBoardsAppService.OutputBoardReportEngineAsync(csvInformation.PlanNo);

                            //校切
                            var dto = await _optimizationSettingsAppService.GetSplitSawSettingAsync();
                            // Splitting requires both split paths, an import path different from
                            // the engine saw path, and the split license. Without the
                            // different-path check, the copy below would write the file onto
                            // itself.
                            if (dto != null && !string.IsNullOrEmpty(dto.ImportSawPath) && !string.IsNullOrEmpty(dto.OutputSawPath) && _optimizeSettingDto.engineSetting.SawPath != dto.ImportSawPath && hasSplit)
                            {
                                // The import folder is created on demand, so the copy below does
                                // not fail because the folder is missing.
                                if (!Directory.Exists(dto.ImportSawPath))
                                {
                                    Directory.CreateDirectory(dto.ImportSawPath);
                                }
                                // The copy overwrites any earlier saw file with the same PlanNo in
                                // the split import folder.
                                File.Copy(aftreOptimizesawPath, Path.Combine(dto.ImportSawPath, csvInformation.PlanNo + ".saw"), true);
                                // Status 7 is stored before the split is scheduled, so the record
                                // shows this state while the split queue runs.
                                csvInformation.OptimizeStatus = 7;
                                await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                                IsSplit = true;
                                // The queue call is awaited, and its returned SplitStatusType
                                // decides the next status. Any value other than SplitFailed counts
                                // as a successful split.
                                var messageExecute = await _splitSawService.ScheduleAutoSplitSawQueue(Path.Combine(dto.ImportSawPath, csvInformation.PlanNo + ".saw"));
                                // A failed split gives 10 if filling succeeded and 8 otherwise. A
                                // successful split gives 11 if filling succeeded and 9 otherwise.
                                if (messageExecute.SplitStatusType == SplitStatusType.SplitFailed)
                                {
                                    if (IsFill)
                                    {
                                        csvInformation.OptimizeStatus = 10;
                                    }
                                    else
                                    {
                                        csvInformation.OptimizeStatus = 8;
                                    }
                                }
                                else
                                {
                                    if (IsFill)
                                    {
                                        csvInformation.OptimizeStatus = 11;
                                    }
                                    else
                                    {
                                        csvInformation.OptimizeStatus = 9;
                                    }
                                }
                                // This write stores the final split status. The check that follows
                                // then leaves it unchanged.
                                await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                            }
                            // Status 2 is set only when no split or fill status (5, 6 and 8 to 11)
                            // is already on the record. Those statuses are left as they are.
                            if (csvInformation.OptimizeStatus != 8 && csvInformation.OptimizeStatus != 9 && csvInformation.OptimizeStatus != 5 && csvInformation.OptimizeStatus != 6 && csvInformation.OptimizeStatus != 11 && csvInformation.OptimizeStatus != 10)
                            {
                                csvInformation.OptimizeStatus = 2;   //优化成功
                                if (!string.IsNullOrEmpty(result.Message))
                                {
                                    csvInformation.ExceptionMsg = result.Message;//优化器优化状态记录在ExceptionMsg中
                                }
                                else
                                {
                                    // An empty message replaces any text left in ExceptionMsg, so
                                    // a successful record does not carry an older message.
                                    csvInformation.ExceptionMsg = "";
                                }
                                await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                            }
                            else if (csvInformation.ExceptionMsg == L[$"Optimization::OptimzieWorkStationStatusCheckHint"])
                            {
                                csvInformation.ExceptionMsg = "";
                            }

                            // The docking output replaces the image export. The else-if means that
                            // with the docking license, the MDB image branch never runs.
                            if (hasDRATANOR_Output)
                            {
                                var listParts = await _engineCsvDetailPartsAppService.GetCsvDetailPartsAsync(csvInformation.Id);
                                // Every index starts at 0, meaning "not bound". Only the bindings
                                // found in the import details change them.
                                var importeIndex_Include = 0;
                                var importeIndex_Upi = 0;
                                var importeIndex_order = 0;
                                var importeIndex_order_self = 0;
                                var importeIndex_materials_type = 0;
                                var importeIndex_batch_num_fetch = 0;
                                var importeIndex_opti_line_code = 0;
                                var importeIndex_special_plate_coun = 0;
                                // Each binding name maps to the detail's SequenceNo. If two
                                // details share a binding, the later one in ColumnIndex order
                                // wins.
                                foreach (var detail in _importFileSettingDetailDtos)
                                {
                                    if (detail.BindFile == "isCboard")
                                    {
                                        importeIndex_Include = detail.SequenceNo;
                                    }
                                    else if (detail.BindFile == "Upi")
                                    {
                                        importeIndex_Upi = detail.SequenceNo;
                                    }
                                    else if (detail.BindFile == "order")
                                    {
                                        importeIndex_order = detail.SequenceNo;
                                    }
                                    else if (detail.BindFile == "order_self")
                                    {
                                        importeIndex_order_self = detail.SequenceNo;
                                    }
                                    else if (detail.BindFile == "materials_type")
                                    {
                                        importeIndex_materials_type = detail.SequenceNo;
                                    }
                                    else if (detail.BindFile == "batch_num_fetch")
                                    {
                                        importeIndex_batch_num_fetch = detail.SequenceNo;
                                    }
                                    else if (detail.BindFile == "opti_line_code")
                                    {
                                        importeIndex_opti_line_code = detail.SequenceNo;
                                    }
                                    else if (detail.BindFile == "special_plate_coun")
                                    {
                                        importeIndex_special_plate_coun = detail.SequenceNo;
                                    }
                                }
                                // A SequenceNo of 0 means the field binding was not found. All of
                                // these fields except isCboard are required for the output, so a
                                // missing one aborts into the catch block as an analysis failure.
                                if (importeIndex_Upi == 0 || importeIndex_order == 0 || importeIndex_order_self == 0 || importeIndex_materials_type == 0 || importeIndex_batch_num_fetch == 0 || importeIndex_opti_line_code == 0 || importeIndex_special_plate_coun == 0)
                                {
                                    throw new Exception($"对接数据分析内容缺少关键字段或字段索引！请检查信息栏和导入文件设置！");
                                }
                                // The output is given both saw paths plus IsFill, the parent
                                // PlanNo and every resolved column index. The isCboard index may
                                // still be 0 here.
                                await _drataNor_OutputHelper.Output(_engineOptimizationDockingSettingsAppService, aftreOptimizesawPath, aftreFillsawPath, IsFill, _optimizeSettingDto, csvInformation, listParts, _outputAttachmentsAppService, _outputBatchBrowsesAppService, _outputBoardResultsAppService, _outputFillCPartsAppService, _outputFillLongStripsAppService, _outputMaterialResultsAppService, _outputRemainingMaterialsAppService, _outputSawPicturesAppService, _outputPlatesAppService, _objectMapper, _logFile, csvInformation.ParentPlanNo, importeIndex_Include, importeIndex_Upi, importeIndex_order, importeIndex_order_self, importeIndex_materials_type, importeIndex_batch_num_fetch, importeIndex_opti_line_code, importeIndex_special_plate_coun);
                            }
                            else if (_optimizeSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.APS_Qingyunke && _optimizeSettingDto.engineSetting.ExportMdb)
                            {
                                // Part information is filled by parsing the optimized saw file.
                                // The lines are read into the sawlines field with the system
                                // default encoding.
                                var cutritePartInfos = new CutritePartInfos();
                                cutritePartInfos.CutritPartsIndexs = new List<CutritePartInfoDetail>();
                                FillHelper.ReadAllLines(aftreOptimizesawPath, out sawlines, Encoding.Default);
                                FillHelper fillHelper = new FillHelper();
                                fillHelper.AnalysisSaw(cutritePartInfos, sawlines, _optimizeSettingDto, 0, 0);
                                //分析
                                List<SvgWithInfo> svgWithInfos = new SawDeserializer(sawlines, null, cutritePartInfos).GetSvgWithInfos();
                                // The image folder is deleted and recreated, so images from an
                                // earlier run of the same PlanNo never mix with new ones.
                                string path = Path.Combine(Path.GetDirectoryName(aftreOptimizesawPath), csvInformation.PlanNo);
                                if (Directory.Exists(path))
                                {
                                    CutRiteHelper.DeleteDirectory(path);
                                }
                                Directory.CreateDirectory(path);
                                //保存余料图片为缩略图
                                int k = 0;
                                foreach (var svgWithInfo in svgWithInfos)
                                {
                                    // Each SVG document is rendered to a bitmap and saved under
                                    // the counter-based name built on the next line.
                                    Bitmap bitmapTemp = svgWithInfo.SvgDocument.Draw();
                                    // Image names use a six-digit, one-based counter. For example,
                                    // PlanNo "P1" with k = 0 gives "P1-000001.jpg".
                                    var filePath = Path.Combine(path, csvInformation.PlanNo + "-" + (k + 1).ToString().PadLeft(6, '0') + ".jpg");
                                    bitmapTemp.Save(filePath);
                                    k++;
                                }
                            }
                            // Phase 2 receives state 3 together with the final ExceptionMsg, which
                            // may hold the optimizer message or be empty.
                            await DRATANORTaskOptimization(csvInformation.TaskNo, csvInformation.PlanNo, hasDRATANOR_Output, csvInformation.ExceptionMsg, 2, 3);   // IsOptimizePart : 2
                            // A null analysis result is replaced by an empty view model, so the
                            // log receives null fields rather than throwing.
                            await _engineOptimizationService.QueueWriteOptimizeLogAsync(csvInformation, csvInformation.ImportPartSawParams, csvInformation.ImportPartOptParams, "", csvInformation.ExceptionMsg, "Success", (resultOptimization ?? new OptimizationResultViewModel()).engineOptimizationResultCreateDto,
                                (resultOptimization ?? new OptimizationResultViewModel()).engineOptimizationMaterialsResultCreateDto, (resultOptimization ?? new OptimizationResultViewModel()).engineOptimizationPictureResultCreateDtos, (resultOptimization ?? new OptimizationResultViewModel()).engineOptimizationBigBoardResultCreateDtos,
                                (resultOptimization2 ?? new OptimizationResultViewModel()).engineOptimizationResultCreateDto, (resultOptimization2 ?? new OptimizationResultViewModel()).engineOptimizationPictureResultCreateDtos, (resultOptimization2 ?? new OptimizationResultViewModel()).engineOptimizationBigBoardResultCreateDtos,
                                (resultOptimization2 ?? new OptimizationResultViewModel()).engineOptimizationMaterialsResultCreateDto,
                                _optimizeSettingDto.engineSetting.OptimizationLabelPath, _optimizeSettingDto.engineSetting.MaterialRequisitionReportPath, _optimizeSettingDto.engineSetting.UserNamePath, _optimizeSettingDto.engineSetting.IpAddress, hasDRATANOR_Output);
                            #region 分组合并
                            // Group merge: after each child list finishes, the job checks whether
                            // the whole group is complete.
                            if (csvInformation.ParentId != null && csvInformation.ParentId != Guid.Empty)
                            {
                                // All sibling records sharing this ParentId are fetched so they
                                // can be compared with the number of finished results.
                                var csvInformationList2 = await _engineCsvInformationsAppService.GetListAsync(new GetEngineCsvInformationsInput()
                                {
                                    ParentId = csvInformation.ParentId
                                });
                                // Only successful results that are not original analyses are
                                // counted. Those are the ones the success log path produces for
                                // each child.
                                var resultOptimizationList = await _engineOptimizationResultsAppService.GetListAsync(new GetEngineOptimizationResultsInput()
                                {
                                    ParentId = csvInformation.ParentId,
                                    UpdateStatus = "Success",
                                    IsOriginalAnalysis = false
                                });
                                // A combined result is written only when every child list in the
                                // group has a successful, non-original result, which means the two
                                // counts match. Until then, nothing is written.
                                if (csvInformationList2.Items.Count() > 0 && resultOptimizationList.Items.Count() > 0 && csvInformationList2.Items.Count() == resultOptimizationList.Items.Count())
                                {
                                    // The parent record supplies the identity fields of the
                                    // combined result: PlanNo, file name, parameters, ZIP name and
                                    // status.
                                    var csvInfo = await _engineCsvInformationsAppService.GetAsync((Guid)csvInformation.ParentId);
                                    var results = resultOptimizationList.Items.ToList();
                                    // Quantities and areas are summed across children, and the
                                    // rates are recomputed from the sums rather than averaged. For
                                    // example, PartsArea 6 and 3 over BoardsM2 10 and 5 give 9 /
                                    // 15 = 0.6. StackingRate alone is a plain mean, so 0.8 and 0.6
                                    // give 0.7. Duration runs in minutes from the earliest child
                                    // StartTime to now, so 10:00 to 10:45 gives 45.
                                    var dto1 = new EngineOptimizationResultCreateDto
                                    {
                                        AllocationNo = csvInfo.AllocationNo,
                                        PlanNo = csvInfo.PlanNo,
                                        FileName = csvInfo.FileName,
                                        Handler = resultOptimizationList.Items.FirstOrDefault().Handler,
                                        ImportPartOptParams = csvInfo.Params,
                                        ImportPartSawParams = csvInfo.ImportPartSawParams,
                                        UpdateStatus = "Success",
                                        EndTime = DateTime.Now,
                                        IPAddress = _optimizeSettingDto.engineSetting.IpAddress ?? CutRiteHelper.GetIpAddress(),
                                        StartTime = resultOptimizationList.Items.OrderBy(x => x.StartTime).FirstOrDefault().StartTime,
                                        Duration = Convert.ToDecimal((DateTime.Now - (DateTime)resultOptimizationList.Items.OrderBy(x => x.StartTime).FirstOrDefault().StartTime).TotalMinutes),
                                        ZipName = csvInfo.ZipName,
                                        OptimizationType = (EngineOptimizeStatus)csvInfo.OptimizeStatus,
                                        IsOriginalAnalysis = false,
                                        IsSaw = resultOptimizationList.Items.FirstOrDefault().IsSaw,
                                        TaskNo = Path.GetFileNameWithoutExtension(csvInfo.FileName),
                                        ParentId = (Guid)csvInformation.ParentId,
                                        PartsQty = results.Sum(x => x.PartsQty),
                                        PartsArea = results.Sum(x => x.PartsArea),
                                        BoardQtys = results.Sum(x => x.BoardQtys),
                                        BoardsM2 = results.Sum(x => x.BoardsM2),
                                        CutPictureQtys = results.Sum(x => x.CutPictureQtys),
                                        BatchMaterialsQty = results.Sum(x => x.BatchMaterialsQty),
                                        RemainingQty = results.Sum(x => x.RemainingQty),
                                        RemaininM2 = results.Sum(x => x.RemaininM2),
                                        UtilizationRate = Convert.ToDecimal(results.Sum(x => x.PartsArea)) / Convert.ToDecimal(results.Sum(x => x.BoardsM2)),
                                        StackingRate = results.Sum(x => x.StackingRate) / results.Count(),
                                        PartAllQty = results.Sum(x => x.PartAllQty),
                                        TotalUtilizationRate = (Convert.ToDecimal(results.Sum(x => x.PartsArea)) + Convert.ToDecimal(results.Sum(x => x.OverproducedPartsM2))) / Convert.ToDecimal(results.Sum(x => x.BoardsM2)),
                                        CutCost = results.Sum(x => x.CutCost),
                                        CutTime = results.Sum(x => x.CutTime),
                                        BoardCost = results.Sum(x => x.BoardCost),
                                        Cycles = results.Sum(x => x.Cycles),
                                        BigBoardQty = results.Sum(x => x.BigBoardQty),
                                        BigBoardM2 = results.Sum(x => x.BigBoardM2),
                                        BigBoardUtilizationRate = Convert.ToDecimal(results.Sum(x => x.BigBoardM2)) / Convert.ToDecimal(results.Sum(x => x.BoardsM2)),
                                        UseRemainingQty = results.Sum(x => x.UseRemainingQty),
                                        UseRemainingM2 = results.Sum(x => x.UseRemainingM2),
                                        UseRemainingUtilizationRate = Convert.ToDecimal(results.Sum(x => x.UseRemainingM2)) / Convert.ToDecimal(results.Sum(x => x.BoardsM2)),
                                        PartsUtilizationRate = Convert.ToDecimal(results.Sum(x => x.PartsArea)) / Convert.ToDecimal(results.Sum(x => x.BoardsM2)),
                                        RemainingUtilizationRate = Convert.ToDecimal(results.Sum(x => x.RemaininM2)) / Convert.ToDecimal(results.Sum(x => x.BoardsM2)),
                                        AllTruncatedNum = results.Sum(x => x.AllTruncatedNum),
                                        AllSawingPatternNum = results.Sum(x => x.AllSawingPatternNum),
                                        AllSawingCutPartNum = results.Sum(x => x.AllSawingCutPartNum),
                                        AllSawingLength = results.Sum(x => x.AllSawingLength),
                                        OverproducedPartsQty = results.Sum(x => x.OverproducedPartsQty),
                                        OverproducedPartsM2 = results.Sum(x => x.OverproducedPartsM2),
                                        OverproductionUtilizationRate = Convert.ToDecimal(results.Sum(x => x.OverproducedPartsM2)) / Convert.ToDecimal(results.Sum(x => x.BoardsM2))
                                    };
                                    // The combined result is inserted as a new row with the
                                    // parent's Id as ParentId.
                                    await _engineOptimizationResultsAppService.InsertAsync(dto1);
                                }
                            }
                            #endregion
                        }
                        catch (Exception e)
                        {

                            // Split failure takes precedence over fill failure, and fill failure
                            // over analysis failure, when recording the status.
                            if (IsSplit)
                            {
                                // IsSplit becomes true only after status 7 is saved, so exceptions
                                // from the split queue or any later step land in this branch.
                                csvInformation.OptimizeStatus = IsFill ? 10 : 8;
                                csvInformation.ExceptionMsg = $"{L["Optimization::Enum:OptimizationType:SplitFailure"]}-{e.Message}";
                            }
                            else if (IsFill)
                            {
                                // IsFill is true only when FillCreateAsync reported success. Any
                                // exception raised afterwards is then recorded as a fill failure
                                // with status 6, unless a split was started.
                                csvInformation.OptimizeStatus = 6;
                                csvInformation.ExceptionMsg = $"{L["Optimization::Enum:OptimizationType:FillFailure"]}-{e.Message}";
                            }
                            else
                            {
                                // Status 3 with the analysis-failure text covers exceptions raised
                                // before filling succeeded and before any split began.
                                csvInformation.OptimizeStatus = 3;
                                // The optimizer message is kept in front of the exception text, so
                                // both reasons appear together.
                                csvInformation.ExceptionMsg = $"{L[$"Optimization::Enum:OptimizationType:OptimizeSuccessAnalysisFailure"]}-{result.Message + e.FormatMessage()}";
                            }

                            // The failure is saved before the task-status and log calls, so the
                            // record already holds its final status if either of them throws.
                            await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                            //优化失败， 同时更新对应任务下的所有波次状态！
                            await DRATANORTaskOptimization(csvInformation.TaskNo, csvInformation.PlanNo, hasDRATANOR_Output, csvInformation.ExceptionMsg, 2, 4);   // IsOptimizePart : 2
                            //作废优化  不用替换表单code
                            await _engineOptimizationService.QueueWriteOptimizeLogAsync(csvInformation, csvInformation.ImportPartSawParams, csvInformation.ImportPartOptParams, "", csvInformation.ExceptionMsg, "Failure", null, null, null, null, null, null, null, null, null, null, _optimizeSettingDto.engineSetting.UserNamePath, _optimizeSettingDto.engineSetting.IpAddress, hasDRATANOR_Output);
                        }
                    }
                    else if (result.ResultType != OperationResultType.NoChanged)
                    {
                        // Status 3 takes the record out of the selection range. The optimizer's
                        // message is appended to the failure text.
                        csvInformation.OptimizeStatus = 3;   // 优化失败
                        csvInformation.ExceptionMsg = $"{L["Optimization::Enum:OptimizationType:OptimizeFailure"]}-{result.Message}";
                        await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                        await DRATANORTaskOptimization(csvInformation.TaskNo, csvInformation.PlanNo, hasDRATANOR_Output, csvInformation.ExceptionMsg, 2, 4);   // IsOptimizePart : 2
                        //作废优化  不用替换表单code
                        await _engineOptimizationService.QueueWriteOptimizeLogAsync(csvInformation, csvInformation.ImportPartSawParams, csvInformation.ImportPartOptParams, "", csvInformation.ExceptionMsg, "Failure", null, null, null, null, null, null, null, null, null, null, _optimizeSettingDto.engineSetting.UserNamePath, _optimizeSettingDto.engineSetting.IpAddress, hasDRATANOR_Output);
                    }
                }
                else
                {
                    // When no list is pending or running, the workstation is set back to Idle. The
                    // write happens only if the status actually changed.
                    _optimizeSettingDto = await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(_optimizeSettingDto.engineSetting.IpAddress);
                    // The null check guards the case where the fresh lookup returns no engine
                    // setting. Then nothing is written.
                    if (_optimizeSettingDto.engineSetting != null && _optimizeSettingDto.engineSetting.WorkStationStatus != WorkStationStatus.Free)
                    {
                        // Setting Free happens only on runs that find no running and no pending
                        // record in the window.
                        _optimizeSettingDto.engineSetting.WorkStationStatus = WorkStationStatus.Free;
                        await _optimizeSettingAppService.UpdateOptimizationEngineSettingAsync(_optimizeSettingDto.engineSetting.IpAddress, _optimizeSettingDto);
                    }
                }
            }

        }
    }
}
