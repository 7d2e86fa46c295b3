/*
 * Runs one optimization queue entry through an external optimizer driven by configuration-file
 * paths, and writes task status back to an external database table. The main run marks the entry
 * as started and saves it. If material docking is on, it first rebuilds the board stock mdb from
 * the materials the entry's parts use. It then copies the part CSVs into the optimizer's import
 * folder and optimizes them one by one, or group by group in "Group" mode. Finally it checks,
 * signs or cleans up the saw and export files. All steps share the injected app services, the log
 * file, _optimizeSettingDto and the _ignoreOptimization flag.
 */
using static Fentavan.Utility.Extensions.ExceptionExtensions;
using DevExpress.XtraEditors;
using ELTATO.Data;
using ELTATO.DataSign;
using ELTATO.DataTransform.Optimize;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineMultipleParameterResults;
using Fentavan.Optimization.EngineOptimizationDockingSettings;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.EngineSettings.Enums;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Newtonsoft.Json;
using Quartz;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs
{
    public partial class EngineOptimizeJob : IJob
    {
        /// <summary>
        /// Does nothing unless hasDRATANOR_Output is set. status is the result value the external
        /// xmes_opt_ask row must still hold, and setstatus is the value it is moved to. The change
        /// is made only if the other queue entries of the same task allow it. Nothing is returned:
        /// failures are logged and not rethrown.
        /// </summary>
        private async Task DRATANORTaskOptimization(string opt_ask_num, string planNo, bool hasDRATANOR_Output, string exceptionMsg, int status, int setstatus)
        {
            if (hasDRATANOR_Output)
            {
                try
                {
                    bool updateYN = true;
                    // Only the first 999 queue entries for this engine's IP address are read, so
                    // entries past that count take no part in the checks below.
                    PagedResultDto<EngineCsvInformationDto> resultCsqSet = await _engineCsvInformationsAppService.GetListAsync(new GetEngineCsvInformationsInput() { MaxResultCount = 999 , IpAddress=_optimizeSettingDto.engineSetting.IpAddress});
                    if (resultCsqSet.Items.Count > 0)
                    {
                        foreach (EngineCsvInformationDto csq in resultCsqSet.Items)
                        {
                            // Only other plans of the same task are checked; entries whose PlanNo
                            // equals planNo, or equals the task number itself, are skipped.
                            if (csq.TaskNo == opt_ask_num && csq.PlanNo != planNo && csq.PlanNo != opt_ask_num)
                            {
                                // For setstatus above 3, each sibling still below status 2 is
                                // marked 3 and saved, with planNo prefixed to the message. For
                                // example, planNo "P2" and exceptionMsg "timeout" give
                                // "P2:timeout". The external update still goes ahead.
                                if (setstatus > 3 &&  csq.OptimizeStatus < 2)
                                {
                                    csq.ExceptionMsg = planNo + ":" + exceptionMsg;
                                    csq.OptimizeStatus = 3;
                                    await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csq);
                                }
                                else if (setstatus == 3 )
                                {
                                    // With setstatus 3, any sibling still below status 2 blocks
                                    // the external update, so the row moves to 3 only once every
                                    // sibling has reached status 2 or more.
                                    if (csq.OptimizeStatus < 2)
                                    {
                                        updateYN = false;
                                    }
                                }
                                else if (setstatus == 2 && csq.OptimizeStatus > 1)
                                {
                                    // With setstatus 2, any sibling already at status 2 or more
                                    // blocks the update, so the row moves to 2 only while no
                                    // sibling has reached that stage.
                                    updateYN = false;
                                }
                            }
                        }
                    }
                    // updateYN stays true for any other setstatus value and when no sibling
                    // entries match.
                    if (updateYN)
                    {
                        PagedResultDto<EngineOptimizationDockingSettingDto> feedBackSets = await _engineOptimizationDockingSettingsAppService.GetListAsync(new GetEngineOptimizationDockingSettingsInput() {  });
                        if (feedBackSets.Items.Count() > 0)
                        {
                            // Only the first docking setting is used; any further ones are
                            // ignored.
                            EngineOptimizationDockingSettingDto set = feedBackSets.Items[0];

                            if (!string.IsNullOrWhiteSpace(set.DockingJSON))
                            {
                                DockingSet autoPanelSizerSet = JsonConvert.DeserializeObject<DockingSet>(set.DockingJSON);
                                // The external database is written only when the link is enabled
                                // and a connection string is given. Blank JSON or a disabled link
                                // ends the method quietly.
                                if (autoPanelSizerSet.LinkIsEnable && !string.IsNullOrWhiteSpace(autoPanelSizerSet.Oppen_DatabaseLink))
                                {

                                    // The row for this task, opt_type 1 and this server IP must
                                    // still hold result equal to status. If it has already moved,
                                    // nothing is written, so a repeated call has no effect.
                                    List<Xmes_opt_askViewModel> listPlan = await FreeSqlHelper.GetFreeSql(autoPanelSizerSet.Oppen_DatabaseLink).Ado.QueryAsync<Xmes_opt_askViewModel>(
                                       "select * from xmes_opt_ask where opt_ask_num=@opt_ask_num and opt_type=1 and server_ip=@ip and result=@result", new
                                       {
                                           ip = _optimizeSettingDto.engineSetting.IpAddress,
                                           result = status,
                                           opt_ask_num = opt_ask_num
                                       });
                                    if (listPlan.Count > 0)
                                    {
                                        if (status == 1)
                                        {
                                            // Moving from 1 to 2 stamps only start_time; other
                                            // moves out of status 1 stamp both start and finish
                                            // time and store the message.
                                            if (setstatus == 2)
                                            {

                                                FreeSqlHelper.GetFreeSql(autoPanelSizerSet.Oppen_DatabaseLink).Ado.ExecuteNonQuery("update xmes_opt_ask set result=@setstatus,start_time=getdate()  where opt_ask_num=@opt_ask_num and  opt_type=1 and server_ip=@ip and result=@result", new
                                                {
                                                    ip = _optimizeSettingDto.engineSetting.IpAddress,
                                                    result = status,
                                                    error_msg = exceptionMsg,
                                                    setstatus = setstatus,
                                                    opt_ask_num = opt_ask_num
                                                });
                                            }
                                            else
                                            {
                                                FreeSqlHelper.GetFreeSql(autoPanelSizerSet.Oppen_DatabaseLink).Ado.ExecuteNonQuery("update xmes_opt_ask set result=@setstatus,start_time=getdate(),finish_time=getdate(),error_msg=@error_msg  where opt_ask_num=@opt_ask_num and opt_type=1 and server_ip=@ip and result=@result", new
                                                {
                                                    ip = _optimizeSettingDto.engineSetting.IpAddress,
                                                    result = status,
                                                    error_msg = exceptionMsg,
                                                    setstatus = setstatus,
                                                    opt_ask_num = opt_ask_num
                                                });
                                            }
                                        }
                                        else
                                        {
                                            // From any status other than 1, start_time is kept,
                                            // and only result, finish_time and error_msg change.
                                            FreeSqlHelper.GetFreeSql(autoPanelSizerSet.Oppen_DatabaseLink).Ado.ExecuteNonQuery("update xmes_opt_ask set result=@setstatus,finish_time=getdate(),error_msg=@error_msg  where opt_ask_num=@opt_ask_num and opt_type=1 and server_ip=@ip and result=@result", new
                                            {
                                                ip = _optimizeSettingDto.engineSetting.IpAddress,
                                                result = status,
                                                error_msg = exceptionMsg,
                                                setstatus = setstatus,
                                                opt_ask_num = opt_ask_num
                                            });
                                        }

                                    }

                                }
                            }
                         
                        }
                       
                    }
                   
                }
                catch (Exception ex)
                {
                    // Any exception here, such as a bad connection or invalid DockingJSON, is
                    // logged with the current time and swallowed, so status syncing never fails
                    // the caller.
                    _logFile.WriteOpEngineLogsFile(string.Format("{0}，时间{1}", ex.FormatMessage(), DateTime.Now), true);
                }

            }
        }

        /// <summary>
        /// Runs one queue entry through Cut Rite. It copies the part CSVs into the import folder,
        /// optionally rebuilds the board stock mdb first, optimizes, then checks and signs the saw
        /// file. If the configuration file yields no entries, the method returns an error without
        /// doing anything.
        /// </summary>
        private async Task<OperationResult> CutRiteOptimizeAsync(EngineCsvInformationDto optimizeQueue, OptimizationEngineSettingDto optimizeSettingDto, IEngineOptimizationService engineOptimizationService, int minuteTimeOut, OptimizationEngineSettingsDto optimizationEngineSettingsDto)
        {

            // result starts as Success, and each later step replaces it; the method returns
            // whatever the last step left.
            OperationResult result = new OperationResult(OperationResultType.Success);

            // Checked before anything else, so a missing optimize path returns an error before the
            // queue entry's status is touched.
            if (string.IsNullOrEmpty(optimizeSettingDto.engineSetting.OptimizePath) || !DirectoryHelper.IsExistDirectory(optimizeSettingDto.engineSetting.OptimizePath))
            {
                result.ResultType = OperationResultType.Error;
                result.Message = L["ProductionScheduling::NoOptimizePath"];
                return result;
            }

            // The configuration found through UserNamePath yields key/value pairs such as
            // SYSIMPPATH and SYSEXPPATH, which supply every folder used below.
            var optmize = new OptimizeConfiguration(optimizeSettingDto.engineSetting.UserNamePath);
            Dictionary<string, string> dic = optmize.ReadConfigurationFile();

            if (dic.Count == 0)
            {
                result.ResultType = OperationResultType.Error;
                result.Message = "Cut Rite configuration file is missing or has no entries！";
                return result;
            }

            if (dic.Count > 0)
            {
                // The import folder must exist because every part CSV is copied into it before
                // optimizing.
                if (!dic.ContainsKey("SYSIMPPATH") || string.IsNullOrEmpty(dic["SYSIMPPATH"]) || !DirectoryHelper.IsExistDirectory(dic["SYSIMPPATH"]))
                {
                    result.ResultType = OperationResultType.Error;
                    result.Message = "Cut Rite did not set the import file path！";
                    return result;
                }
                string sysexppath = dic["SYSEXPPATH"];
                string stockPath = dic["SYSSTOCKPATH"];
                // When SYSSTOCKPATH is empty, the stock mdb is looked for under SYSLIBPATH
                // instead.
                if (string.IsNullOrEmpty(stockPath))
                {
                    stockPath = dic["SYSLIBPATH"];
                }
                string exportPath = sysexppath;
                string dataPath = dic["SYSDATAPATH"];
                string inputPath = dic["SYSIMPPATH"];
                string partlisPath = dic["SYSPARTLISTPATH"];
                // The export mdb is named after the plan, for example "P100" gives "P100.mdb" in
                // the export folder. It is deleted below if present, so the run starts without an
                // earlier file of that name.
                string filename = Path.Combine(exportPath, optimizeQueue.PlanNo + ".mdb");


                // The entry is saved as status 1 with its start time before any file work, so
                // every later return, error or not, leaves it at status 1 as far as this method
                // goes.
                optimizeQueue.OptimizeStatus = 1;
                optimizeQueue.UpdateTime = DateTime.Now;
                optimizeQueue.StartTime = DateTime.Now;
                await _engineCsvInformationsAppService.UpdateCsvInfoAsync(optimizeQueue);

                // The plan's saw file is deleted first, so the existence check after optimizing
                // only sees a file made by this run.
                string sawFile = Path.Combine(_optimizeSettingDto.engineSetting.SawPath, optimizeQueue.PlanNo + ".saw");
                FileHelper.DeleteFile(sawFile);
                string csvFile_Path = Path.Combine(dic["SYSIMPPATH"], optimizeQueue.PlanNo + ".csv");
                string csvFilePath = "";
                // There are four candidate source locations, each under an "Optimize" subfolder:
                // jump queue, saw jump queue, auto optimization and saw file path. Both modes
                // search them in that order.
                string OptimizePathJump = Path.Combine(_optimizeSettingDto.engineSetting.JumpQueuePath, "Optimize", optimizeQueue.PlanNo + ".csv");
                string OptimizePathSawJump = Path.Combine(_optimizeSettingDto.engineSetting.SawJumpQueuePath, "Optimize", optimizeQueue.PlanNo + ".csv");
                string OptimizePath = Path.Combine(_optimizeSettingDto.engineSetting.AutoOptimizationPath, "Optimize", optimizeQueue.PlanNo + ".csv");
                string OptimizeSawPath = Path.Combine(_optimizeSettingDto.engineSetting.SawFilePath, "Optimize", optimizeQueue.PlanNo + ".csv");
                // Both maps are keyed by group name. groupCsv holds the CSV paths copied into the
                // import folder, and groupSaw holds the saw paths expected for them. Add throws if
                // a group name repeats.
                Dictionary<string, List<string>> groupCsv = new Dictionary<string, List<string>>();
                Dictionary<string, List<string>> groupSaw = new Dictionary<string, List<string>>();
                // optResult carries the optimizer-side outcome. Success or failure of the later
                // checks depends on it, not only on result.
                OptimizeResult optResult = new OptimizeResult(OptimizeResultType.Success);

                if (FileHelper.IsExistFile(filename))
                {
                    FileHelper.DeleteFile(filename);
                }

                // With material docking, the distinct MatCod values of the entry's detail parts
                // are collected. The stock mdb is rebuilt from them before optimizing, and any
                // error there ends the run with that result.
                if (_optimizeSettingDto.engineSetting.IsDockMaterial)
                {
                    List<string> matId_List = new List<string>();
                    List<EngineCsvDetailPartDto> engineCsvDetailParts = await _engineCsvDetailPartsAppService.GetCsvDetailPartsAsync(optimizeQueue.Id);
                    foreach (var item in engineCsvDetailParts)
                    {
                        if (!matId_List.Contains(item.MatCod))
                        {
                            matId_List.Add(item.MatCod);
                        }

                    }
                    result = await ImportMaterialStockAsync(stockPath, matId_List, optimizeQueue.PlanNo, optimizeQueue);
                    if (result.ResultType == OperationResultType.Error)
                    {
                        return result;
                    }
                    _logFile.WriteOpEngineLogsFile(string.Format("导入板材库mdb结束{0}，时间{1}", optimizeQueue.PlanNo, DateTime.Now), true);
                }
                // In "Group" mode the sources are folders named after the plan, and each subfolder
                // holds one group of CSVs.
                if (optimizeQueue.ImportPartOptParams == "Group")
                {
                    OptimizePathJump = Path.Combine(_optimizeSettingDto.engineSetting.JumpQueuePath, "Optimize", optimizeQueue.PlanNo);
                    OptimizePathSawJump = Path.Combine(_optimizeSettingDto.engineSetting.SawJumpQueuePath, "Optimize", optimizeQueue.PlanNo);
                    OptimizePath = Path.Combine(_optimizeSettingDto.engineSetting.AutoOptimizationPath, "Optimize", optimizeQueue.PlanNo);
                    OptimizeSawPath = Path.Combine(_optimizeSettingDto.engineSetting.SawFilePath, "Optimize", optimizeQueue.PlanNo);
                    // The first existing folder wins. If none exists, csvFilePath stays empty, and
                    // the group listing below works from that empty path.
                    if (DirectoryHelper.IsExistDirectory(OptimizePathJump))
                    {
                        csvFilePath = OptimizePathJump;
                    }
                    else if (DirectoryHelper.IsExistDirectory(OptimizePathSawJump))
                    {
                        csvFilePath = OptimizePathSawJump;
                    }
                    else if (DirectoryHelper.IsExistDirectory(OptimizePath))
                    {
                        csvFilePath = OptimizePath;
                    }
                    else if (DirectoryHelper.IsExistDirectory(OptimizeSawPath))
                    {
                        csvFilePath = OptimizeSawPath;
                    }
                    // Keys of the listing are used as folder paths and values as group names.
                    Dictionary<string, string> group = DirectoryHelper.GetDirInfo(csvFilePath);
                    foreach (var g in group)
                    {
                        List<string> csvList = new List<string>();
                        List<string> sawList = new List<string>();
                        Dictionary<string, string> files = FileHelper.GetFiles(g.Key, "*.csv");
                        foreach (var item in files)
                        {
                            // Each CSV is copied into the import folder under its own file name,
                            // overwriting any file already there.
                            csvFile_Path = Path.Combine(dic["SYSIMPPATH"], item.Value);
                            FileHelper.CopyFile(item.Key, csvFile_Path, true);
                            csvList.Add(csvFile_Path);
                            // The expected saw file takes the name before ".csv" plus ".saw", so
                            // "A1.csv" maps to "A1.saw" in SawPath.
                            string sawFile_Path = Path.Combine(_optimizeSettingDto.engineSetting.SawPath, item.Value.Split(".csv")[0] + ".saw");
                            sawList.Add(sawFile_Path);
                            // When optimization is skipped, a saw file already kept under
                            // SawPath\PlanNo is copied into place instead of being produced.
                            if (_ignoreOptimization && System.IO.File.Exists(Path.Combine(optimizeSettingDto.engineSetting.SawPath, optimizeQueue.PlanNo, item.Value.Split(".csv")[0] + ".saw")))
                            {
                                FileHelper.CopyFile(Path.Combine(optimizeSettingDto.engineSetting.SawPath, optimizeQueue.PlanNo, item.Value.Split(".csv")[0] + ".saw"), sawFile_Path);
                            }

                        }
                        groupCsv.Add(g.Value, csvList);
                        groupSaw.Add(g.Value, sawList);

                    }
                    // The source folder is removed once all groups are copied, so from here on the
                    // CSVs exist only in the import folder.
                    CutRiteHelper.DeleteDirectory(csvFilePath);
                    foreach (var item in groupCsv)
                    {
                        // With _ignoreOptimization set, each group counts as a success without
                        // calling the engine.
                        if (_ignoreOptimization)
                        {
                            result = new OperationResult(OperationResultType.Success);
                        }
                        else
                        {
                            // The engine is called once per group, with the group flag set, the
                            // plan number and that group's CSV list.
                            result = await engineOptimizationService.EngineOptimizeCreateAsync(csvFile_Path, optimizeSettingDto, minuteTimeOut, true, optimizeQueue.PlanNo, item.Value);
                        }

                        // An error in any group ends the whole run. ReSubmission only downgrades
                        // optResult to Warn and the loop goes on, while Interrupt is logged and
                        // returned at once.
                        if (result.ResultType == OperationResultType.Error)
                        {
                            return result;
                        }

                        if (result.ResultType == OperationResultType.ReSubmission)
                        {
                            optResult.ResultType = OptimizeResultType.Warn;
                            optResult.Message = result.Message;
                        }
                        else if (result.ResultType == OperationResultType.Interrupt)
                        {
                            result.ResultType = OperationResultType.Interrupt;
                            _logFile.WriteOpEngineLogsFile(string.Format("批次{0}中途暂停，时间{1}", optimizeQueue.PlanNo, DateTime.Now), true);
                            return result;
                        }
                    }
                    optResult.Message = result.Message;
                    // Preferential receives every group's CSV and saw lists together with
                    // optResult, and returns the combined outcome that the checks below use.
                    optResult = await CutRiteHelper.Preferential(optimizeQueue, optimizeSettingDto, minuteTimeOut, dataPath, inputPath, partlisPath, sawFile, groupCsv, groupSaw, optResult, _logFile,_engineMultipleParameterResultsAppService);

                }
                else
                {
                    // In single-file mode, the first existing CSV among the four locations is
                    // copied into the import folder as PlanNo.csv, overwriting any existing file.
                    if (FileHelper.IsExistFile(OptimizePathJump))
                    {
                        FileHelper.CopyFile(OptimizePathJump, csvFile_Path, true);
                    }
                    else if (FileHelper.IsExistFile(OptimizePathSawJump))
                    {
                        FileHelper.CopyFile(OptimizePathSawJump, csvFile_Path, true);
                    }
                    else if (FileHelper.IsExistFile(OptimizePath))
                    {
                        FileHelper.CopyFile(OptimizePath, csvFile_Path, true);
                    }
                    else if (FileHelper.IsExistFile(OptimizeSawPath))
                    {
                        FileHelper.CopyFile(OptimizeSawPath, csvFile_Path, true);
                    }
                    else
                    {
                        // If no source CSV is found, the run ends with an error while the entry
                        // stays at status 1.
                        result.ResultType = OperationResultType.Error;
                        result.Message = L["ProductionScheduling::OptimizeQueues:OptimizeQueuesLackCsvFile"];
                        return result;
                    }
                    result = await engineOptimizationService.EngineOptimizeCreateAsync(csvFile_Path, optimizeSettingDto, minuteTimeOut, false);
                    // The mdb/xls/xlsx export runs only when the optimization succeeded and at
                    // least one export flag is set. Its outcome replaces optResult.
                    if (optimizeSettingDto.engineSetting.ExportMdb || optimizeSettingDto.engineSetting.ExportXls || optimizeSettingDto.engineSetting.ExportXlsx)
                    {
                        if (result.ResultType == OperationResultType.Success)
                        {
                            optResult = await CutRiteHelper.OptimizeOutPutMdbAsync(optimizeQueue.PlanNo, optimizeSettingDto, optimizeQueue.PlanNo, minuteTimeOut, null, csvFile_Path);
                        }
                    }
                }

                // The shared outcome handling serves both modes. In group mode, result holds the
                // last group's outcome.
                if (result.ResultType == OperationResultType.Error)
                {
                    return result;
                }
                if (result.ResultType == OperationResultType.ReSubmission)
                {
                    optResult.ResultType = OptimizeResultType.Warn;
                    optResult.Message = result.Message;
                }
                else if (result.ResultType == OperationResultType.Interrupt)
                {
                    result.ResultType = OperationResultType.Interrupt;
                    _logFile.WriteOpEngineLogsFile(string.Format("批次{0}中途暂停，时间{1}", optimizeQueue.PlanNo, DateTime.Now), true);
                    return result;
                }
                else
                {
                    // For any other result type the engine's message is copied into optResult,
                    // replacing any message set earlier.
                    optResult.Message = result.Message;
                }
                // The export folder from the configuration must exist; otherwise the run returns
                // an error and no saw checks are made.
                if (Directory.Exists(exportPath))
                {
                    if (optResult.ResultType == OptimizeResultType.Success)
                    {
                        // An optimizer success without the plan's saw file is turned into
                        // Canceled.
                        if (!FileHelper.IsExistFile(sawFile))
                        {
                            result.ResultType = OperationResultType.Canceled;
                            result.Message = L["Optimization::SAWFileDataNotGenerated"];
                            return result;
                        }

                        // For the HOLZ_HER saw type, the saw file is signed in place after it is
                        // confirmed to exist.
                        if (optimizeSettingDto.engineSetting.SawType == SawType.HOLZ_HER && FileHelper.IsExistFile(sawFile))
                        {
                            DataSignFactory.SignSawFile(sawFile, false, false);
                        }

                        // Any result type other than Success is returned as it stands, after the
                        // saw file check and signing.
                        if (result.ResultType != OperationResultType.Success)
                        {

                            return result;
                        }

                    }
                    else
                    {
                        // A failure whose message contains a specific marker text and is at most
                        // 40 characters long becomes ReSubmission. Every other failure becomes
                        // Error, and both wrap optResult.Message in the same template.
                        if (optResult.Message.Contains("行动不成功") && optResult.Message.Length <= 40)
                        {
                            result.ResultType = OperationResultType.ReSubmission;
                            result.Message = string.Format(L["Optimization::FailedToOptimizeData"], optResult.Message);
                        }
                        else
                        {
                            result.ResultType = OperationResultType.Error;
                            result.Message = string.Format(L["Optimization::FailedToOptimizeData"], optResult.Message);
                        }



                        // After a failure, every file in the export folder is deleted, not only
                        // this plan's files.
                        var fileNames = Directory.GetFiles(sysexppath);
                        foreach (var fileName in fileNames)
                        {
                            if (System.IO.File.Exists(fileName))
                            {
                                FileHelper.DeleteFile(fileName);
                            }
                        }
                    }

                    // The message is capped at 3900 characters, so a 5000-character message keeps
                    // only its first 3900.
                    if (!string.IsNullOrWhiteSpace(result.Message) && result.Message.Length > 3900)
                    {
                        result.Message = result.Message.Substring(0, 3900);
                    }
                }
                else
                {
                    // If the export folder is missing, the run ends with an error, though the
                    // entry was already saved as status 1.
                    result.ResultType = OperationResultType.Error;
                    result.Message = L["Optimization::Settheoptimizedsoftwareexportpath"];
                }

            }
            // Success here means the saw file exists and any signing step has run.
            return result;
        }

        /// <summary>
        /// 导入板材库
        /// </summary>
        private async Task<OperationResult> ImportMaterialStockAsync(string stockPath, List<string> matIdList, string planNo, EngineCsvInformationDto optimizeQueue)
        {
            // Every failure path sets Error with a message and returns at once; otherwise the
            // outcome of the material imports is returned.
            OperationResult result = new OperationResult(OperationResultType.Success);
            try
            {
                // The stock folder must exist before the mdb inside it is looked up.
                if (!string.IsNullOrEmpty(stockPath) && DirectoryHelper.IsExistDirectory(stockPath))
                {
                    // An empty path from the lookup means no stock mdb was found in the folder,
                    // which is reported as an error.
                    string mdbfilePath = OptimizeHelper.MdbFile(stockPath);
                    if (!string.IsNullOrEmpty(mdbfilePath))
                    {
                        System.Data.OleDb.OleDbConnection connection = OleConnectionProvider.GetOleConnection(mdbfilePath);
                        connection.Close();

                        using (AccessDapper db = new AccessDapper(connection))
                        {
                            // All board and material rows are deleted and committed first, so the
                            // stock holds only the materials imported below.
                            db.DeleteAllOnSubmit<BoardsEntity>();
                            db.DeleteAllOnSubmit<MaterialsEntity>();
                            db.SubmitChanges();

                            var partIds = matIdList;
                            // Empty strings, nulls and the literal text "null" are dropped and
                            // duplicates removed before the material records are fetched.
                            partIds = matIdList.Where(t => t != "" && t != null && t != "null").Distinct().ToList();
                            // Only codes that have a material record come back, so a code with no
                            // record adds nothing to the stock.
                            List<MaterialDto> materialDtos = await _materialAppService.GetMaterialsAsync(new GetListMaterialInput() { materialsCodes = partIds });
                            foreach (var materialDto in materialDtos)
                            {
                                // The loop stops at the first material that fails, and that
                                // error is returned below.
                                result = await ImportCRMaterialStockAsync(materialDto, db, planNo, optimizeQueue);
                                if (result.ResultType == OperationResultType.Error)
                                {
                                    break;
                                }
                            }

                            // The connection is closed and disposed before the error check, so it
                            // is released whether or not a material failed.
                            db.Connection.Close();
                            db.Connection.Dispose();
                            db.Dispose();
                            // The first material error is returned here; materials imported before
                            // it stay in the mdb.
                            if (result.ResultType == OperationResultType.Error)
                            {
                                return result;
                            }
                        }
                    }
                    else
                    {
                        // The message includes the path found by the lookup, which is empty in
                        // this branch.
                        result.ResultType = OperationResultType.Error;
                        result.Message = string.Format(L["Optimization::Nosheetlibraryfileexists"], mdbfilePath);
                        return result;
                    }
                }
                else
                {
                    // A missing or empty stock folder is reported with the folder path in the
                    // message.
                    result.ResultType = OperationResultType.Error;
                    result.Message = string.Format(L["Optimization::Nosheetlibraryfileexists1"], stockPath);
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Any exception during the import becomes Error, with the exception's Source
                // placed before the formatted message.
                result.ResultType = OperationResultType.Error;
                result.Message = ex.Source + string.Format(L["Optimization::BoardsDataValidation"], ex.Message);
                return result;
            }

            // Reached with the last material's outcome, or with the initial Success when no
            // material records were returned.
            return result;
        }
   
    }
}
