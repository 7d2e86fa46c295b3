/*
 * Runs this machine's optimization queue, keyed by the IP held in _ip. The start handler resets
 * the queue rows for that IP and reloads the grid. It then starts a background thread running
 * BindOptimizeQueue, or wakes the existing one, and registers a scheduled job that receives the
 * form's services through a data map. BindOptimizeQueue loops while _runningOptimizeQueueStatus is
 * true. Each pass calls LoadOptimizeQueueAsync, runs UI-thread checks, waits on
 * _resetOptimizeQueueEvent and then sleeps. LoadOptimizeQueueAsync refreshes
 * _optimizationEngineSettingDto, which the loop reads for its interval, moves waiting rows forward
 * and scans the four configured folders for new files.
 */
using Dapper;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Newtonsoft.Json;
using Quartz;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineQueueView : XtraUserControl, ITransientDependency
    {
        #region 优化队列

        /// <summary>
        /// 启动板件优化
        /// </summary>
        private async void btnStartOptimize_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing starts until an engine setting has been loaded; without one, only the
            // message at the end of this handler is shown.
            if (_optimizationEngineSettingDto.engineSetting != null)
            {
                // While the queue runs, only the stop button stays usable. This handler never
                // turns the buttons back, even when the job fails to register below.
                btnStartOptimize.Enabled = false;
                barStopOptimize.Enabled = true;
                barReSet.Enabled = false;
                barDelete.Enabled = false;
                barClear.Enabled = false;
                EngineOptimizationService.isJumpOut = false;

                // The queue rows for this IP are reset on the server and the grid is reloaded
                // before the loop runs. The first pass therefore starts from the reset state.
                await _engineCsvInformationsAppService.ResetQueueAsync(new Fentavan.Optimization.EngineCsvInformations.ResetEngineCsvInformationDto { IpAddress = _ip });
                await ReloadAsync();

                // The thread is created only once per control instance. Later clicks reuse it and
                // only set the event, which releases a loop waiting at its WaitOne.
                if (_queueThread == null)
                {
                    _runningOptimizeQueueStatus = true;
                    _queueThread = new Thread(async () =>
                    {
                        await BindOptimizeQueue();
                    });
                    _queueThread.Start();
                    // Setting the event here lets the first pass get past its WaitOne without
                    // another signal.
                    _resetOptimizeQueueEvent.Set();
                }
                else
                {
                    _resetOptimizeQueueEvent.Set();
                }

                // The job receives each service by the string key given here. Renaming a key
                // changes what the job finds under that name. If the IgnoreOptimization editor has
                // no value, the job gets false.
                var jobParams = new JobDataMap
                {
                  { "IObjectMapper", _objectMapper },
                  { "ILocalizationConfiguration", L },
                  { "IEngineOptimizationResultsAppService", _engineOptimizationResultsAppService },
                  { "IEngineOptimizationService", _engineOptimizationService },
                  { "IReportOutputLocalService", _reportOutputLocalService },
                  { "IEngineCsvInformationsAppService", _engineCsvInformationsAppService },
                  { "IEngineCsvDetailPartsAppService", _engineCsvDetailPartsAppService },
                  { "IImportFileSettingAppService", _importFileSettingAppService },
                  { "IImportFileSettingDetailAppService", _importFileSettingDetailAppService },
                  { "IMaterialAppService", _materialAppService },
                  { "IBoardAppService", _boardAppService },
                  { "IEngineOptimizationBatchMaterialsAppService", _engineOptimizationBatchMaterialsAppService },
                  { "ILogFile", _logFile},
                  { "IEngineSettingsAppService", _optimizeSettingAppService},
                  { "ICSVOptimizeBoardsAppService", _cSVOptimizeBoardsAppService},
                  { "IOptimizationSettingsAppService", _optimizationSettingsAppService},
                  { "SplitSawService", _splitSawService},
                  { "IEnginePriceSettingsAppService", _enginePriceSettingsApp},
                  { "IEngineMultipleParameterResultsAppService", _engineMultipleParameterResultsAppService},
                  { "IEngineApsParameterSettingsAppService", _engineApsParameterSettingsAppService },
                  { "IgnoreOptimization",IgnoreOptimization.EditValue??false},
                  {"IEnginePrioritySettingssAppService", _enginePrioritySettingssAppService},
                  {"IOutputAttachmentsAppService", _outputAttachmentsAppService },
                  {"IOutputBatchBrowsesAppService", _outputBatchBrowsesAppService },
                  {"IOutputBoardResultsAppService", _outputBoardResultsAppService },
                  {"IOutputFillCPartsAppService", _outputFillCPartsAppService },
                  {"IOutputFillLongStripsAppService", _outputFillLongStripsAppService},
                  {"IOutputMaterialResultsAppService", _outputMaterialResultsAppService },
                  {"IOutputRemainingMaterialsAppService", _outputRemainingMaterialsAppService },
                  {"IOutputSawPicturesAppService", _outputSawPicturesAppService },
                  {"IEngineOptimizationDockingSettingsAppService", _engineOptimizationDockingSettingsAppService},
                  {"IOutputPlatesAppService",_outputPlatesAppService},
                  { "ILicenseVersionsAppService", _licenseVersionsAppService}

                };

                // The same RefreshInterval value is also read by BindOptimizeQueue, which treats
                // it as seconds.
                var refreshInterval = _optimizationEngineSettingDto.engineSetting.RefreshInterval;
                // The job class is named by its full type name and assembly name as strings. These
                // strings must change whenever that class is renamed or moved.
                var result = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, "Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs.EngineOptimizeJob", "Fentavan.iShare.Client", jobParams, refreshInterval);

                // A non-zero Code is treated as failure, and only its message is shown. The queue
                // thread started above keeps running.
                if (result.Code != 0)
                {
                    XtraMessageBox.Show(result.Message);
                }
            }
            else
            {
                XtraMessageBox.Show(L[$"ProductionScheduling::OptimizeQueues:OptimizeSetting"], L[$"iShare::Actions"]);
            }

        }

        public async Task BindOptimizeQueue()
        {
            // With no setting, the interval starts at 0, so the loop does not pause until a
            // setting appears.
            var refreshInterval = _optimizationEngineSettingDto.engineSetting?.RefreshInterval ?? 0;
            while (_runningOptimizeQueueStatus)
            {
                // Loading guards against overlapping loads. If it is already set, this pass skips
                // the load, but the UI checks and the wait below still run.
                if (!Loading)
                {
                    Loading = true;
                    await LoadOptimizeQueueAsync();
                    Loading = false;
                }
                // The checks and grid reload touch controls, so they are marshalled to the UI
                // thread with Invoke. When the loop is already on the UI thread, this whole block
                // is skipped.
                if (gridControl1.InvokeRequired)
                {
                    Action action = async () =>
                    {
                        var stoporder = false;
                        // The external stop check runs only when _hasDRATANOR_Output is set. It
                        // uses only the first docking setting row, and only when its JSON is
                        // present.
                        if (_hasDRATANOR_Output)
                        {
                            var dokSettings = await _engineOptimizationDockingSettingsAppService.GetListAsync(new Fentavan.Optimization.EngineOptimizationDockingSettings.GetEngineOptimizationDockingSettingsInput());
                            if (dokSettings.Items.Count() > 0)
                            {
                                var model = dokSettings.Items[0];
                                if (!string.IsNullOrWhiteSpace(model.DockingJSON))
                                {
                                    var docking = JsonConvert.DeserializeObject<DockingSet>(model.DockingJSON);
                                    // Both an enabled link and a non-blank connection string are
                                    // needed before the external database is queried.
                                    if (docking.LinkIsEnable && !string.IsNullOrWhiteSpace(docking.Oppen_DatabaseLink))
                                    {
                                        //判断是否停止排版
                                        var _sql = "select * from xmes_opt_ask where opt_type=1 and server_ip='{0}' and result=7".FormatWith(_ip);
                                        // Counts rows in the external database for this server IP
                                        // that match the opt_type and result values in the query
                                        // above.
                                        var dock_num = (await FreeSqlHelper.GetFreeSql(docking.Oppen_DatabaseLink).Ado.QueryAsync<Xmes_opt_askViewModel>(_sql)).Count;
                                        if (dock_num > 0)
                                        {
                                            // The list check lowercases the names without
                                            // trimming, while the loop below also trims them. For
                                            // every matching process, the queue is stopped first,
                                            // stoporder is set and then the process is killed.
                                            Process[] processes = Process.GetProcesses();
                                            List<string> programNames = processes.Select(n => n.ProcessName.ToLower()).ToList();
                                            if (programNames.Contains($"autopanelsizer"))
                                            {
                                                foreach (Process process in processes)
                                                {
                                                    if (process.ProcessName.ToLower().Trim() == $"autopanelsizer")
                                                    {
                                                        await optimizeQueueStop();
                                                        stoporder = true;
                                                        process.Kill();
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        // When nothing was stopped, the first working row for this IP gets its
                        // UpdateTime set to the database's current time. Up to 999 working rows
                        // are fetched. With none, no update is made.
                        if (!stoporder)
                        {
                            var engineCsvInformations = await _engineCsvInformationsAppService.GetListAsync(new Fentavan.Optimization.EngineCsvInformations.GetEngineCsvInformationsInput
                            {
                                MaxResultCount = 999,
                                IpAddress = _ip,
                                IsWorking = true
                            });
                            if (engineCsvInformations.Items.Count > 0)
                                await _reportOutputLocalService.ExecuteNonQueryAsync($"  update T_Optimization_EngineCsvInformations set UpdateTime=GETDATE() where Id='{engineCsvInformations.Items.FirstOrDefault().Id}'");

                        }
                        await ReloadAsync();
                    };
                    Invoke(action);
                }
                // The loop blocks here until the event is set, which only the start handler in
                // this file does.
                _resetOptimizeQueueEvent.WaitOne();
                // The interval is read from _optimizationEngineSettingDto, which
                // LoadOptimizeQueueAsync refreshes on every pass. An edited interval therefore
                // applies from the next pass; a missing setting keeps the last known interval.
                var engineSetting = _optimizationEngineSettingDto.engineSetting;
                if (engineSetting != null)
                    refreshInterval = engineSetting.RefreshInterval;
                // RefreshInterval is in seconds: 5 gives a 5000 ms sleep, and 0 skips the pause.
                Thread.Sleep(refreshInterval * 1000);
            }
        }
        public async Task LoadOptimizeQueueAsync()
        {
            // The setting is fetched with CutRiteHelper.GetIpAddress(), while the queue queries in
            // this file filter by _ip.
            _optimizationEngineSettingDto = await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(CutRiteHelper.GetIpAddress());
            // With no setting, the pass ends before any row or folder is touched.
            // BindOptimizeQueue then keeps its previous interval.
            if (_optimizationEngineSettingDto.engineSetting == null)
            {
                return;
            }

            // xmes_opt_ask stays empty and isdock stays false unless the docking link is read
            // below. Both are passed on to every folder scan at the end.
            var xmes_opt_ask = new List<Xmes_opt_askViewModel>();
            bool isdock = false;
            if (_hasDRATANOR_Output)
            {
                var dokSettings = await _engineOptimizationDockingSettingsAppService.GetListAsync(new Fentavan.Optimization.EngineOptimizationDockingSettings.GetEngineOptimizationDockingSettingsInput());
                if (dokSettings.Items.Count() > 0)
                {
                    var model = dokSettings.Items[0];
                    if (!string.IsNullOrWhiteSpace(model.DockingJSON))
                    {
                        var docking = JsonConvert.DeserializeObject<DockingSet>(model.DockingJSON);
                        if (docking.LinkIsEnable && !string.IsNullOrWhiteSpace(docking.Oppen_DatabaseLink))
                        {
                            //加载oppen优化排板数据
                            xmes_opt_ask = await FreeSqlHelper.GetFreeSql(docking.Oppen_DatabaseLink).Ado.QueryAsync<Xmes_opt_askViewModel>("select * from xmes_opt_ask where opt_type=1 and server_ip='{0}'and result=1".FormatWith(_ip));
                            isdock = true;
                        }
                    }
                }

            }

            // Only rows for this IP whose OptimizeStatus is exactly -1 are processed in this pass.
            var engineCsvInformations = await _engineCsvInformationsAppService.GetListAsync(new Fentavan.Optimization.EngineCsvInformations.GetEngineCsvInformationsInput
            {
                OptimizeStatusMin = -1,
                OptimizeStatusMax = -1,
                IpAddress = _ip
            });
            // Each flag records whether any row of that extension and priority group exists. A
            // null priority counts as 0 for these four flags.
            var hasJumpQueue = engineCsvInformations.Items.Where(n => n.FileName.EndsWith(".csv") && n.priority > 0).Count() > 0;
            var hasSawJump = engineCsvInformations.Items.Where(n => n.FileName.EndsWith(".saw") && n.priority > 0).Count() > 0;
            var hasAutoOptimization = engineCsvInformations.Items.Where(n => n.FileName.EndsWith(".csv") && n.priority.GetValueOrDefault() == 0).Count() > 0;
            var hasSawFile = engineCsvInformations.Items.Where(n => n.FileName.EndsWith(".saw") && n.priority.GetValueOrDefault() == 0).Count() > 0;
            foreach (var csvInformation in engineCsvInformations.Items)
            {
                // With EBOptimizeV2, each row is analysed into an Optimize subfolder of the folder
                // its group belongs to. Any other algorithm takes the rule-based branch below.
                if (_optimizationEngineSettingDto.engineSetting.AlgorithmSelection == Fentavan.Optimization.EngineSettings.Enums.AlgorithmType.EBOptimizeV2)
                {
                    //优化板件排版
                    var optimizePath = "";
                    // Any file name not ending in .csv, not only .saw, takes the saw-folder
                    // branch.
                    if (csvInformation.FileName.EndsWith(".csv"))
                    {
                        // Here a null priority does not equal 0. Example: a .csv row with null
                        // priority sets hasAutoOptimization but fails this test. It uses
                        // JumpQueuePath when some .csv row has priority above 0, and is skipped
                        // otherwise.
                        if (csvInformation.priority == 0 && hasAutoOptimization)
                            optimizePath = Path.Combine(_optimizationEngineSettingDto.engineSetting.AutoOptimizationPath, "Optimize");
                        else if (hasJumpQueue)
                            optimizePath = Path.Combine(_optimizationEngineSettingDto.engineSetting.JumpQueuePath, "Optimize");
                    }
                    else
                    {
                        if (csvInformation.priority == 0 && hasSawFile)
                            optimizePath = Path.Combine(_optimizationEngineSettingDto.engineSetting.SawFilePath, "Optimize");
                        else if (hasSawJump)
                            optimizePath = Path.Combine(_optimizationEngineSettingDto.engineSetting.SawJumpQueuePath, "Optimize");
                    }
                    // When no folder applies, the row stays at status -1 and is retried on the
                    // next pass.
                    if (string.IsNullOrWhiteSpace(optimizePath))
                        continue;
                    // The Optimize subfolder is created on first use, so the analysis always has a
                    // folder to write to.
                    if (!Directory.Exists(optimizePath))
                        Directory.CreateDirectory(optimizePath);

                    // The result defaults to Success, so status 0 is set unless the analysis
                    // reports something else.
                    var operationResult = new Fentavan.Utility.Data.OperationResult(Fentavan.Utility.Data.OperationResultType.Success);
                    //算法选择
                    if (_optimizationEngineSettingDto.engineSetting.AlgorithmSelection == Fentavan.Optimization.EngineSettings.Enums.AlgorithmType.EBOptimizeV2)
                    {
                        operationResult = await _engineOptimizationService.OutputCsvFileAnalysis(optimizePath, _optimizationEngineSettingDto, csvInformation);
                    }
                    // On success, the row's status becomes 0, which takes it out of the -1
                    // selection on later passes.
                    if (operationResult.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
                    {
                        csvInformation.OptimizeStatus = 0;
                        await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                        continue;
                    }
                    // A non-error result, or an error without a message, leaves the row at -1 for
                    // a retry on the next pass.
                    if (operationResult.ResultType != Fentavan.Utility.Data.OperationResultType.Error || string.IsNullOrWhiteSpace(operationResult.Message))
                        continue;
                    // An error with a message is shown, and the row is deleted from the queue. The
                    // return ends the whole pass, so the remaining rows and the folder scans wait
                    // for the next pass.
                    XtraMessageBox.Show(operationResult.Message);
                    await _engineCsvInformationsAppService.DeleteOptimizeQueueAsync(new Fentavan.Optimization.EngineCsvInformations.DeleteEngineCsvInformationDto { Ids = new List<Guid> { csvInformation.Id } });
                    return;
                }

                else
                {
                    #region  破二刀三刀 + 拆分批次的方式
                    #region 通过套料代码获取套料规则，套料规则
                    // The parameter setting is looked up by the row's ImportPartOptParams name,
                    // and only its first match is used.
                    var PanelSizeRulemodel = _engineApsParameterSettingsAppService.GetListAsync(new Fentavan.Optimization.EngineApsParameterSettings.GetEngineApsParameterSettingsInput { ParameterName = csvInformation.ImportPartOptParams }).Result.Items.FirstOrDefault();
                    // Without a rule, with an empty rule JSON, or for a .saw file, the row goes
                    // straight to status 0 without a split.
                    if (PanelSizeRulemodel != null && !string.IsNullOrWhiteSpace(PanelSizeRulemodel.OptJson)  //如果物料规则没有设置，那么套料规则就可以为空
                      && !csvInformation.FileName.EndsWith(".saw") //.saw（锯切文件）文件跳过
                        )
                    {
                        var autojson = JsonConvert.DeserializeObject<AutoPanelSizerSet>(PanelSizeRulemodel.OptJson);

                        // If no import file setting matches OptimizeImportParameter,
                        // _importFileSettingDetailDtos keeps whatever an earlier row or pass left
                        // in it. The split below uses that value.
                        var model = _importFileSettingAppService.GetListAsync(new Fentavan.Optimization.ImportFileSettings.GetImportFileSettingsInput { ImportFileCode = autojson.OptimizeImportParameter }).Result.Items.FirstOrDefault();
                        if (model != null)
                        {
                            var importDetails = await _importFileSettingDetailAppService.GetEngineListAsync(new Fentavan.Optimization.ImportFileSettingDetails.GetImportFileSettingDetailsInput() { ImportFileSettingId = model.Id });
                            _importFileSettingDetailDtos = importDetails;
                            // The details are kept sorted by ColumnIndex before they go to the
                            // split.
                            _importFileSettingDetailDtos = _importFileSettingDetailDtos.OrderBy(n => n.ColumnIndex).AsList();
                        }
                        // With separate rules, this code sets status 0 only when the split returns
                        // no groups. Otherwise it leaves the status unchanged here.
                        if (!string.IsNullOrWhiteSpace(autojson.SeparateRules))
                        {
                            var _mateiralPartGroup = await _engineOptimizationService.OptimizeSplitBatchAsync(autojson.SeparateRules, csvInformation, _importFileSettingDetailDtos, autojson.OptimizeName);

                            if (_mateiralPartGroup.Count() <= 0)
                            {
                                csvInformation.OptimizeStatus = 0;
                                await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                            }
                        }
                        else
                        {
                            csvInformation.OptimizeStatus = 0;
                            await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                        }
                    }
                    else
                    {
                        csvInformation.OptimizeStatus = 0;
                        await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                    }
                    #endregion
                    #endregion
                }



            }
            // The folders are scanned in a fixed order: jump .csv, jump .saw, auto .csv, then
            // .saw. The jump folders use priority 1 and the others use 0. Each scan takes only
            // top-level files with that extension, and skips a blank or missing folder.
            if (!string.IsNullOrWhiteSpace(_optimizationEngineSettingDto.engineSetting.JumpQueuePath) && Directory.Exists(_optimizationEngineSettingDto.engineSetting.JumpQueuePath))
            {
                var csvFiles = System.IO.Directory.GetFiles(_optimizationEngineSettingDto.engineSetting.JumpQueuePath, "*.csv");
                if (csvFiles.Length != 0)
                {
                    await WriteAutoOptimizeQueueAsync(isdock, xmes_opt_ask, _optimizationEngineSettingDto, csvFiles, _optimizationEngineSettingDto.engineSetting.JumpQueuePath, 1, "csv", "");
                }
            }
            if (!string.IsNullOrWhiteSpace(_optimizationEngineSettingDto.engineSetting.SawJumpQueuePath) && Directory.Exists(_optimizationEngineSettingDto.engineSetting.SawJumpQueuePath))
            {
                var sawFiles = System.IO.Directory.GetFiles(_optimizationEngineSettingDto.engineSetting.SawJumpQueuePath, "*.saw");
                if (sawFiles.Length != 0)
                {
                    await WriteAutoOptimizeQueueAsync(isdock, xmes_opt_ask, _optimizationEngineSettingDto, sawFiles, _optimizationEngineSettingDto.engineSetting.SawJumpQueuePath, 1, "saw", "");
                }
            }
            // The auto-optimization and saw folders are queued with priority 0. This matches the
            // priority-0 groups that pick these folders in the EBOptimizeV2 branch above.
            if (!string.IsNullOrWhiteSpace(_optimizationEngineSettingDto.engineSetting.AutoOptimizationPath) && Directory.Exists(_optimizationEngineSettingDto.engineSetting.AutoOptimizationPath))
            {
                var csvFiles = System.IO.Directory.GetFiles(_optimizationEngineSettingDto.engineSetting.AutoOptimizationPath, "*.csv");
                if (csvFiles.Length != 0)
                {
                    await WriteAutoOptimizeQueueAsync(isdock, xmes_opt_ask, _optimizationEngineSettingDto, csvFiles, _optimizationEngineSettingDto.engineSetting.AutoOptimizationPath, 0, "csv", "");
                }
            }
            if (!string.IsNullOrWhiteSpace(_optimizationEngineSettingDto.engineSetting.SawFilePath) && Directory.Exists(_optimizationEngineSettingDto.engineSetting.SawFilePath))
            {
                var sawFiles = System.IO.Directory.GetFiles(_optimizationEngineSettingDto.engineSetting.SawFilePath, "*.saw");
                if (sawFiles.Length != 0)
                {
                    await WriteAutoOptimizeQueueAsync(isdock, xmes_opt_ask, _optimizationEngineSettingDto, sawFiles, _optimizationEngineSettingDto.engineSetting.SawFilePath, 0, "saw", "");
                }
            }
        }
        #endregion
    }
}
