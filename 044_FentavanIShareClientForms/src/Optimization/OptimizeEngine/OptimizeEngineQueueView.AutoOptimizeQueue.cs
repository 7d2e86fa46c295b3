/*
 * Turns plan files from a source folder into optimization queue entries, and formats and colours
 * the queue and history grids on this control. For each file, WriteAutoOptimizeQueueAsync
 * optionally filters by the request list. It then backs the file up, loads any companion material
 * files into the database, and passes the CSV or SAW file to the engine service. After that it
 * updates, deletes or logs the matching queue record. When a file fails, DRATANORTaskOptimization
 * may move the matching row in an external request table to a new result code. The selected
 * workstation address in _ip is shared by both paths, and _runningOptimizeQueueStatus is false
 * while a batch is being written.
 */
using static Fentavan.Utility.Extensions.ExceptionExtensions;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Core;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EngineOptimizationDockingSettings;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.EngineSettings.Enums;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineQueueView : XtraUserControl, ITransientDependency
    {
        /// <summary>  
        /// 异步写入数据库队列  
        /// </summary>  
        private async Task WriteAutoOptimizeQueueAsync(bool isdock, List<Xmes_opt_askViewModel> xmes_opt_ask, OptimizationEngineSettingDto _optimizationEngineSettingDto, string[] files, string sourceFileParam, int priority = 0, string type = "csv", string zipName = "")
        {
            // The flag stays false for the whole batch, and the finally block sets it back to true
            // on every exit path, including the early returns for missing parameters and any
            // caught exception.
            _runningOptimizeQueueStatus = false;
            try
            {
                // Both the optimization and saw parameter ids must be set; a null or Guid.Empty
                // value stops the whole batch before any folder is created or any file is touched.
                if (_optimizationEngineSettingDto.engineSetting.AutoOptimizationParam == null || _optimizationEngineSettingDto.engineSetting.AutoOptimizationParam == Guid.Empty)
                {
                    XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:NotOptimizeParams"], L["iShare::Actions"]);
                    return;
                }
                if (_optimizationEngineSettingDto.engineSetting.AutoOptimizationSawParam == null || _optimizationEngineSettingDto.engineSetting.AutoOptimizationSawParam == Guid.Empty)
                {
                    XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeParamsOne"], L["iShare::Actions"]);
                    return;
                }
                string FillPath;
                // The backup, Optimize and Fill folders sit directly under sourceFileParam and are
                // created up front, so the copies and output paths below never point into a
                // missing folder.
                string backupPath = Path.Combine(sourceFileParam, "backup");//原文件备份文件夹
                string OptimizePath = Path.Combine(sourceFileParam, "Optimize");
                FillPath = Path.Combine(sourceFileParam, "Fill");
                if (!Directory.Exists(backupPath))
                {
                    Directory.CreateDirectory(backupPath);
                }
                if (!Directory.Exists(OptimizePath))
                {
                    Directory.CreateDirectory(OptimizePath);
                }
                if (!Directory.Exists(FillPath))
                {
                    Directory.CreateDirectory(FillPath);
                }

                // zipName is overwritten per file when materials are inserted, so the caller's
                // value is kept here and restored at the start of each pass. For example, if P1
                // has bdx files and P2 has none, P1 gets "P1.zip" and P2 gets the caller's zip
                // name rather than "P1.zip".
                string callerZipName = zipName;
                foreach (var item_file in files)
                {
                    // Paths that no longer exist are skipped without any log or record.
                    if (FileHelper.IsExistFile(item_file))
                    {
                        // The plan number is the bare file name; for example ...\P123.csv gives
                        // "P123". It is matched against opt_ask_num and also names the companion
                        // files P123-M.bdx and P123-Y.bdx in the same folder.
                        string planNo = Path.GetFileNameWithoutExtension(item_file);
                        zipName = callerZipName;
                        // With a non-empty request list, only files whose plan number appears in
                        // it are processed. With an empty list, docked mode skips every file and
                        // non-docked mode processes them all.
                        if (xmes_opt_ask.Count > 0)
                        {
                            int count = xmes_opt_ask.Where(n => n.opt_ask_num == planNo).Count();
                            if (count == 0)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if (isdock)
                            {
                                continue;
                            }
                        }
                        string directory = Path.GetDirectoryName(item_file);
                        //备份文件
                        string backupName = string.Empty;
                        // The backup extension comes from the type argument, not from the source
                        // file, and any type other than "csv" is backed up as .saw.
                        if (type == "csv")
                            backupName = Path.Combine(backupPath, planNo + ".csv");
                        else
                            backupName = Path.Combine(backupPath, planNo + ".saw");
                        // Path.Combine with a single argument returns OptimizePath itself, so this
                        // is the output folder handed to the CutRite output analysis below.
                        string OptimizeFile = Path.Combine(OptimizePath);
                        // The original is copied to the backup folder before analysis because the
                        // input file is deleted afterwards, whether the analysis succeeds or
                        // fails.
                        FileHelper.CopyFile(item_file, backupName, false);
                        OperationResult operation = new OperationResult(OperationResultType.Success);
                        if (type == "csv")
                        {
                            // The M and Y material files are each optional; each one that exists
                            // is backed up, parsed for this plan number, and appended to one list.
                            if (xmes_opt_ask.Count() > 0)
                            {
                                List<EngineOptimizationBatchMaterialCreateDto> insertBatchMaterialList = new List<EngineOptimizationBatchMaterialCreateDto>();
                                if (FileHelper.IsExistFile(Path.Combine(directory, planNo + "-M.bdx")))
                                {
                                    FileHelper.CopyFile(Path.Combine(directory, planNo + "-M.bdx"), Path.Combine(backupPath, planNo + "-M.bdx"), false);
                                    List<EngineOptimizationBatchMaterialCreateDto> bdx_M = await _engineOptimizationService.BdxFileAnalysis(Path.Combine(directory, planNo + "-M.bdx"), planNo);
                                    insertBatchMaterialList = insertBatchMaterialList.Concat(bdx_M).ToList();
                                }
                                if (FileHelper.IsExistFile(Path.Combine(directory, planNo + "-Y.bdx")))
                                {
                                    FileHelper.CopyFile(Path.Combine(directory, planNo + "-Y.bdx"), Path.Combine(backupPath, planNo + "-Y.bdx"), false);
                                    List<EngineOptimizationBatchMaterialCreateDto> bdx_Y = await _engineOptimizationService.BdxFileAnalysis(Path.Combine(directory, planNo + "-Y.bdx"), planNo);
                                    insertBatchMaterialList = insertBatchMaterialList.Concat(bdx_Y).ToList();
                                }

                                // The materials are inserted only when at least one row was
                                // parsed, and only then does the zip name switch to the plan's
                                // own, for example "P123" becomes "P123.zip".
                                if (insertBatchMaterialList.Count() > 0)
                                {
                                    //写入SQL
                                    await _engineOptimizationBatchMaterialsAppService.BlukInsertAsync(insertBatchMaterialList);
                                    zipName = planNo + ".zip";
                                }
                                // This blocks the current thread for 500 ms for every CSV file
                                // that has request entries, before the CSV analysis starts.
                                Thread.Sleep(500);
                            }
                            else
                            {
                                if (isdock)
                                {
                                    continue;
                                }
                            }
                            // The CSV analysis receives the possibly per-plan zip name and the
                            // caller's priority; its result decides the success or failure branch
                            // below.
                            operation = await _engineOptimizationService.CsvFileAnalysis(item_file, _optimizationEngineSettingDto, priority, -1, zipName);
                        }
                        else
                        {
                            operation = await _engineOptimizationService.SawFileAnalysis(item_file, _optimizationEngineSettingDto, priority, -1, zipName);
                        }

                        // On success, the input file and both companion files are removed from the
                        // source folder, with only the backups kept. The queue record created by
                        // the analysis is then looked up by plan number and file name.
                        if (operation.ResultType == OperationResultType.Success)
                        {
                            FileHelper.DeleteFile(item_file, false);
                            FileHelper.DeleteFile(Path.Combine(directory, planNo + "-M.bdx"), false);
                            FileHelper.DeleteFile(Path.Combine(directory, planNo + "-Y.bdx"), false);
                            string fileName = Path.GetFileName(item_file);
                            // The async query is waited on synchronously through Result, and only
                            // the first matching record is used; no match gives null.
                            EngineCsvInformationDto csvInformation = _engineCsvInformationsAppService.GetListAsync(new GetEngineCsvInformationsInput()
                            {
                                PlanNo = planNo,
                                FileName = fileName
                            }).Result.Items.FirstOrDefault();


                            // A found record is stamped with the selected workstation address.
                            // Only the CutRite algorithm runs the output analysis, which can
                            // replace the operation result; otherwise the successful file-analysis
                            // result stays.
                            if (csvInformation != null)
                            {
                                csvInformation.IpAddress = _ip;
                                //开始计算订单布位信息
                                if (_optimizationEngineSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.CutRite)
                                {
                                    operation = await _engineOptimizationService.OutputCsvFileAnalysis(OptimizeFile, _optimizationEngineSettingDto, csvInformation);
                                }
                                // Only ParameterError writes a failure log and removes the queue
                                // record by its Id. Any other result, including other failure
                                // types, goes to the update branch and keeps the record.
                                if (operation.ResultType == OperationResultType.ParameterError)
                                {
                                    await this._engineOptimizationService.QueueWriteOptimizeLogAsync(csvInformation, csvInformation.ImportPartSawParams, csvInformation.ImportPartOptParams, "", operation.Message, "Failure", null, null, null, null, null, null, null, null, null, null, _optimizationEngineSettingDto.engineSetting.UserNamePath, _optimizationEngineSettingDto.engineSetting.IpAddress, _hasDRATANOR_Output);
                                    await _engineCsvInformationsAppService.DeleteOptimizeQueueAsync(new Fentavan.Optimization.EngineCsvInformations.DeleteEngineCsvInformationDto()
                                    {
                                        Ids = new List<Guid>() { csvInformation.Id }
                                    });
                                }
                                else
                                {
                                    // A status of 1 is kept as it is; any other status is set to
                                    // -1, which the queue grid shows through its dedicated "-1_1"
                                    // localization key.
                                    if (csvInformation.OptimizeStatus != 1)
                                    {
                                        csvInformation.OptimizeStatus = -1;
                                    }
                                    //更新后状态值维排队中
                                    await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                                }
                            }
                            else
                            {
                                // When no queue record matches, a throwaway record with status 3
                                // is built only to carry the plan, file and zip names into a
                                // failure log with the non-standard CSV message, followed by a
                                // delete request for its Id.
                                csvInformation = new EngineCsvInformationDto() { ParentId = Guid.Empty, AllocationNo = "", PlanNo = planNo, TaskNo = planNo, FileName = fileName, ZipName = zipName, Params = "", StartTime = DateTime.Now, UpdateTime = DateTime.Now, ImportPartOptParams = "", ImportPartSawParams = "", OptimizeStatus = 3 };
                                await this._engineOptimizationService.QueueWriteOptimizeLogAsync(csvInformation, csvInformation.ImportPartSawParams, csvInformation.ImportPartOptParams, "", L["Optimization::NostandardCsvdata"], "Failure", null, null, null, null, null, null, null, null, null, null, _optimizationEngineSettingDto.engineSetting.UserNamePath, _optimizationEngineSettingDto.engineSetting.IpAddress, _hasDRATANOR_Output);
                                await _engineCsvInformationsAppService.DeleteOptimizeQueueAsync(new Fentavan.Optimization.EngineCsvInformations.DeleteEngineCsvInformationDto()
                                {
                                    Ids = new List<Guid>() { csvInformation.Id }
                                });
                            }
                        }
                        else
                        {
                            // When analysis fails, the input and companion files are still
                            // deleted, leaving only the backups. A status-3 record is built to log
                            // the engine's message, and the external request is then marked.
                            FileHelper.DeleteFile(item_file, false);
                            FileHelper.DeleteFile(Path.Combine(directory, planNo + "-M.bdx"), false);
                            FileHelper.DeleteFile(Path.Combine(directory, planNo + "-Y.bdx"), false);
                            EngineCsvInformationDto csvInformation = new EngineCsvInformationDto();
                            csvInformation.ParentId = Guid.Empty;
                            csvInformation.AllocationNo = "";
                            csvInformation.PlanNo = Path.GetFileNameWithoutExtension(item_file);
                            csvInformation.TaskNo = Path.GetFileNameWithoutExtension(item_file);
                            csvInformation.FileName = Path.GetFileName(item_file);
                            csvInformation.ZipName = zipName;
                            csvInformation.Params = "";
                            csvInformation.StartTime = DateTime.Now;
                            csvInformation.UpdateTime = DateTime.Now;
                            csvInformation.ImportPartOptParams = "";
                            csvInformation.ImportPartSawParams = "";
                            csvInformation.OptimizeStatus = 3;
                            await this._engineOptimizationService.QueueWriteOptimizeLogAsync(csvInformation, csvInformation.ImportPartSawParams, csvInformation.ImportPartOptParams, "", operation.Message, "Failure", null, null, null, null, null, null, null, null, null, null, _optimizationEngineSettingDto.engineSetting.UserNamePath, _optimizationEngineSettingDto.engineSetting.IpAddress, _hasDRATANOR_Output);
                            // Passing status 1 and setstatus 4 makes the external row move from
                            // result 1 to result 4. Its start time, finish time and error message
                            // are written only if that row still has result 1 for this plan and
                            // workstation.
                            await DRATANORTaskOptimization(csvInformation.TaskNo, _hasDRATANOR_Output, csvInformation.ExceptionMsg, 1, 4);

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole batch, so files after the failing one stay
                // unprocessed until the next run; only the formatted message and a timestamp are
                // written to the engine log.
                _logFile.WriteOpEngineLogsFile(string.Format("{0}，时间{1}", ex.FormatMessage(), DateTime.Now));
            }
            finally
            {
                _runningOptimizeQueueStatus = true;
            }
        }
        /// <summary>
        /// Updates a row in the external xmes_opt_ask table only when hasDRATANOR_Output is true, a
        /// docking setting exists, its JSON enables the link, and a connection string is present.
        /// If a row for this plan, opt_type 1, the selected workstation and the current result
        /// status exists, its result becomes setstatus and the time columns are filled as shown
        /// below. Any exception is logged and swallowed, so the caller carries on.
        /// </summary>
        private async Task DRATANORTaskOptimization(string opt_ask_num, bool hasDRATANOR_Output, string exceptionMsg, int status, int setstatus, EngineCsvInformationDto csvInformation = null)
        {

            if (hasDRATANOR_Output)
            {
                try
                {
                    // Only the first docking setting returned is read; any further items are
                    // ignored.
                    var dto = await _engineOptimizationDockingSettingsAppService.GetListAsync(new GetEngineOptimizationDockingSettingsInput() { });
                    if (dto.Items.Count() > 0)
                    {
                        var first = dto.Items[0];
                        if (!string.IsNullOrWhiteSpace(first.DockingJSON))
                        {
                            var autoPanelSizerSet = JsonConvert.DeserializeObject<DockingSet>(first.DockingJSON);
                            if (autoPanelSizerSet.LinkIsEnable)
                            {

                                if (!string.IsNullOrWhiteSpace(autoPanelSizerSet.Oppen_DatabaseLink))
                                {
                                    var freeSql = FreeSqlHelper.GetFreeSql(autoPanelSizerSet.Oppen_DatabaseLink);
                                    // The lookup and every update share the same WHERE clause,
                                    // including result = status, so a row that has already moved
                                    // on to another result is neither found nor changed.
                                    var lists = await freeSql.Ado.QueryAsync<Xmes_opt_askViewModel>($"select * from xmes_opt_ask where opt_ask_num=@opt_ask_num and opt_type=1 and server_ip=@ip and result=@result", new { ip = _ip, result = status, opt_ask_num });
                                    if (lists.Count > 0)
                                    {
                                        // There are three update shapes. Status 1 with setstatus 2
                                        // sets only start_time. Status 1 with any other setstatus
                                        // sets both times and error_msg. Any other status sets
                                        // finish_time and error_msg. All times come from the
                                        // database server's getdate().
                                        if (status == 1)
                                        {
                                            if (setstatus == 2)
                                            {
                                                freeSql.Ado.ExecuteNonQuery("update xmes_opt_ask set result=@setstatus,start_time=getdate()  where opt_ask_num=@opt_ask_num and  opt_type=1 and server_ip=@ip and result=@result", new { ip = _ip, result = status, error_msg = exceptionMsg, setstatus, opt_ask_num });
                                            }
                                            else
                                            {
                                                freeSql.Ado.ExecuteNonQuery("update xmes_opt_ask set result=@setstatus,start_time=getdate(),finish_time=getdate(),error_msg=@error_msg  where opt_ask_num=@opt_ask_num and opt_type=1 and server_ip=@ip and result=@result", new { ip = _ip, result = status, error_msg = exceptionMsg, setstatus, opt_ask_num });
                                            }

                                        }
                                        else
                                        {
                                            freeSql.Ado.ExecuteNonQuery("update xmes_opt_ask set result=@setstatus,finish_time=getdate(),error_msg=@error_msg  where opt_ask_num=@opt_ask_num and opt_type=1 and server_ip=@ip and result=@result", new { ip = _ip, result = status, error_msg = exceptionMsg, setstatus, opt_ask_num });
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from the settings query, JSON parsing or SQL end the update silently
                    // apart from this log line; the caller is never told.
                    _logFile.WriteOpEngineLogsFile(string.Format("{0}，时间{1}", ex.FormatMessage(), DateTime.Now));
                }
            }
        }

        /// <summary>
        /// Converts raw queue values into display text. For example, OptimizeStatus 3 uses key
        /// "Optimization::Enum:OptimizeStatus:3". OptimizationType is parsed into the enum, shown
        /// blank for NotOptimize, and otherwise keyed by its enum name. Dates equal to
        /// DateTime.MinValue are shown blank, and others as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "OptimizeStatus":
                    // -1 has its own localization key instead of the generic status prefix.
                    if (e.Value.ToString() == "-1")
                        e.DisplayText = L["Optimization::Enum:OptimizeStatus:-1_1"];
                    else
                        e.DisplayText = L["Optimization::Enum:OptimizeStatus:" + e.Value.ToString()];
                    break;
                case "OptimizationType":
                    e.DisplayText = (((OptimizationType)int.Parse(e.Value.ToString())).ToString()) == "NotOptimize" ? "" : L["Optimization::Enum:OptimizationType" + ((OptimizationType)int.Parse(e.Value.ToString())).ToString()];
                    break;
                case "UpdateTime":
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : (Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss"));
                    break;
                case "StartTime":
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : (Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss"));
                    break;
                default:
                    break;
            }
            // The selected-row count is refreshed on every display-text event, so the caption
            // follows the selection whenever the grid repaints cells.
            Num2.Caption = gridView.GetSelectedRows().Length.ToString();
        }
        /// <summary>
        /// Colours only the OptimizeStatus cell: 3 is crimson, 1 orange, 4 orange-red and 7 dark
        /// orange, all with white text, while other values keep the default look. Negative handles,
        /// such as group rows, are skipped before any cell value is read.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            int rowHandle = e.RowHandle;
            if (rowHandle < 0)
            {
                return;
            }

            if (e.Column.FieldName == "OptimizeStatus")
            {

                if (gridView.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "3")//失败
                {
                    e.Appearance.BackColor = Color.Crimson;
                    e.Appearance.ForeColor = Color.White;
                }
                else if (gridView.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "1")
                {
                    e.Appearance.BackColor = Color.Orange;
                    e.Appearance.ForeColor = Color.White;
                }
                else if (gridView.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "4")
                {
                    e.Appearance.BackColor = Color.OrangeRed;
                    e.Appearance.ForeColor = Color.White;
                }
                else if (gridView.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "7")
                {
                    e.Appearance.BackColor = Color.DarkOrange;
                    e.Appearance.ForeColor = Color.White;
                }
            }

        }
        /// <summary>
        /// Every alert popup is resized to 450 by 150 pixels before it appears.
        /// </summary>
        private void alertControl1_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            ((Form)(e.AlertForm)).Size = new Size(450, 150);
        }
        /// <summary>
        /// Blocks on the policy check through Result and returns true only when the named
        /// control-center policy is granted to the current user.
        /// </summary>
        private bool ContainMultipleOptimizeQueuesPermissionAsync()
        {
            return _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineQueueLog.ControlCenter").Result;
        }

        /// <summary>
        /// The chosen workstation becomes _ip, which later stamps queue records and filters the
        /// external request table. The ribbon group is visible only when that address is this
        /// machine's own or the loopback address. The queue is then reloaded for the new
        /// workstation.
        /// </summary>
        private async void barWorkstation_EditValueChanged(object sender, EventArgs e)
        {
            _ip = barWorkstation.EditValue.ToString();
            if (_ip != CutRiteHelper.GetIpAddress() && _ip != "127.0.0.1")
            {
                ribbonPageGroup1.Visible = false;
            }
            else
            {
                ribbonPageGroup1.Visible = true;
            }
            await ReloadAsync();
        }

        /// <summary>
        /// The clicked navigator button's Tag string is passed to _page.Actions, and the grid is
        /// reloaded afterwards so it shows the resulting page.
        /// </summary>
        private async void gridControl_optimizeHistory_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await ReloadAsync();
        }

        /// <summary>
        /// Formats the history grid. UpdateStatus maps to a key such as
        /// "Optimization::OptimizeFailure", and OptimizationType uses its raw value after a colon.
        /// The rate columns hold fractions shown as percentages, for example 0.85674 becomes
        /// "85.67%". Area and cost columns use two decimals, for example 12.3456 becomes "12.35". A
        /// null value leaves the grid's default text, and unlisted columns are left unchanged.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "UpdateStatus")
            {
                e.DisplayText = L["Optimization::Optimize" + e.Value.ToString()];
                return;
            }
            if (e.Column.FieldName == "OptimizationType")
            {
                e.DisplayText = L["Optimization::Enum:OptimizationType:" + e.Value.ToString()];
                return;
            }
            if (e.Column.FieldName == "TotalHoursMinuteStr")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = e.Value.ToString();
                return;
            }
            if (e.Column.FieldName == "TotalUtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                // The fraction is multiplied by 100 before two-decimal formatting, so 1 shows as
                // "100.00%".
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
                return;
            }
            if (e.Column.FieldName == "UtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
                return;
            }

            if (e.Column.FieldName == "FillUtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
                return;
            }
            if (e.Column.FieldName == "DifferenceInStackingRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
                return;
            }
            if (e.Column.FieldName == "OverproductionUtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
                return;
            }
            if (e.Column.FieldName == "StackingRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
                return;
            }
            if (e.Column.FieldName == "BigBoardUtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
                return;
            }
            if (e.Column.FieldName == "UseRemainingUtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
                return;
            }
            if (e.Column.FieldName == "RemainingUtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
                return;
            }

            if (e.Column.FieldName == "PartsArea")
            {
                if (e.Value == null)
                {
                    return;
                }
                // Area values get no unit suffix, only two-decimal rounding.
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
                return;
            }

            if (e.Column.FieldName == "RemaininM2")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
                return;
            }
            if (e.Column.FieldName == "OverproducedPartsM2")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
                return;
            }
            if (e.Column.FieldName == "UseRemainingM2")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
                return;
            }
            if (e.Column.FieldName == "BigBoardM2")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
                return;
            }
            if (e.Column.FieldName == "BoardsM2")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
                return;
            }
            if (e.Column.FieldName == "BoardCost")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
                return;
            }
        }

        /// <summary>
        /// Colours whole history rows. Failure rows are light red. Success rows get the stronger
        /// green only when AllocationNo is non-empty and has no underscore, for example "A01",
        /// while "A01_2" or an empty value gets light green. A null AllocationNo is treated as
        /// empty.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            var rowHandle = e.RowHandle;
            if (rowHandle < 0)
            {
                return;
            }
            // Both status checks read UpdateStatus from the same row; any status other than
            // Failure or Success keeps the default colour.
            if (gridView1.GetRowCellValue(rowHandle, "UpdateStatus").ToString() == "Failure")
            {
                e.Appearance.BackColor = Color.FromArgb(255, 193, 193);
            }

            if (gridView1.GetRowCellValue(rowHandle, "UpdateStatus").ToString() == "Success")
            {
                if (!string.IsNullOrEmpty((gridView1.GetRowCellValue(rowHandle, "AllocationNo") ?? "").ToString()))
                {
                    if (!(gridView1.GetRowCellValue(rowHandle, "AllocationNo") ?? "").ToString().Contains("_"))
                    {
                        e.Appearance.BackColor = Color.FromArgb(72, 203, 72);
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.FromArgb(144, 238, 144);
                    }
                }
                else
                {
                    e.Appearance.BackColor = Color.FromArgb(144, 238, 144);
                }
            }

        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }


    }

}
