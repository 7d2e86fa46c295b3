/*
 * Polls configured upload folders on a timer and feeds what it finds to the optimization engine,
 * and formats the two queue grids that show the results. The start and stop bar buttons start and
 * stop two timers with the same interval, and they keep the allocation button and the progress bar
 * item in step with polling. On each tick, timer1 works through four sources in a fixed order:
 * single .saw files, single .csv files, CSV-plus-BDX zip packages and zips of .saw files. Each
 * source takes at most one file per tick, moves it into a "backup" subfolder and passes it to the
 * engine service, and the tick ends by reloading the view. For CSV files with offcut use enabled,
 * ProcessRemainMaterialAsync first reserves matching offcut boards and writes them as batch
 * materials under the file's plan number.
 */
#region Using directives

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Extensions.DataConvert;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using CsvOptimizeFileHelper = Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

#endregion Using directives

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineAllocationView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Guard for the CSV section of timer1_Tick: set while a tick is running offcut matching
        /// and moving a CSV, so an overlapping tick that reaches the CSV loop then stops instead of
        /// taking the same file.
        /// </summary>
        private bool csvProcessing;

        /// <summary>
        /// Begins polling, and locks manual allocation out until polling stops. The progress bar
        /// item is made visible only the first time, and its title is hidden.
        /// </summary>
        private void barStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnAllocation.Enabled = false;
            if (barEditItem1.Visibility == BarItemVisibility.Never)
            {
                barEditItem1.Visibility = BarItemVisibility.Always;
                repositoryItemProgressBar1.ShowTitle = false;
            }
            // A PollingSecond of 0 falls back to 10, so the interval is 10 × 1000 = 10000 ms, and
            // a setting of 30 gives 30000 ms. Windows Forms timers reject an interval below 1, so
            // a negative setting throws here before either timer starts.
            timer1.Interval = (optimizationEngineSettingsDto.PollingSecond == 0 ? 10 : optimizationEngineSettingsDto.PollingSecond) * 1000;
            timer2.Interval = (optimizationEngineSettingsDto.PollingSecond == 0 ? 10 : optimizationEngineSettingsDto.PollingSecond) * 1000;
            timer1.Start();
            timer2.Start();
            barStart.Enabled = false;
            barStop.Enabled = true;
        }

        /// <summary>
        /// Stopping the timers prevents new ticks only; a tick that is already awaiting a service
        /// call still runs to its end, including the final reload.
        /// </summary>
        private void barStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            barEditItem1.Visibility = BarItemVisibility.Never;
            timer1.Stop();
            timer2.Stop();
            btnAllocation.Enabled = true;
            barStart.Enabled = true;
            barStop.Enabled = false;
        }

        /// <summary>
        /// Column captions come from localization keys built from each column's field name, so they
        /// are rebuilt whenever the bound data changes. ToList takes a snapshot of the column
        /// collection before the loop.
        /// </summary>
        private void gridView11_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var column in gridView11.Columns.ToList())
            {
                column.Caption = (string)L["ProductionScheduling::OptimizeQueues:" + column.FieldName];
            }
        }

        /// <summary>
        /// Same caption rule as gridView11, except that WorkStationStatus gets its caption from a
        /// separate Optimization key that replaces the generic one.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var column in gridView1.Columns.ToList())
            {
                column.Caption = (string)L["ProductionScheduling::OptimizeQueues:" + column.FieldName];
                if (column.FieldName == "WorkStationStatus")
                {
                    column.Caption = (string)L["Optimization::WorkStationStatus"];
                }
            }
        }

        /// <summary>
        /// Colors whole rows by OptimizeStatus, compared as text: 3, 6, 9 and 11 give light red
        /// (255,193,193), and 2, 5, 8 and 10 give light green (144,238,144). Any other status keeps
        /// the default appearance. A negative handle (group or special rows) is skipped.
        /// </summary>
        private void gridView11_RowStyle(object sender, RowStyleEventArgs e)
        {
            int rowHandle = e.RowHandle;
            if (rowHandle < 0) return;

            if (gridView11.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "3" || gridView11.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "6" || gridView11.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "9" || gridView11.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "11")
            {
                e.Appearance.BackColor = Color.FromArgb(255, 193, 193);
            }

            if (gridView11.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "2" || gridView11.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "5" || gridView11.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "8" || gridView11.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "10")
            {
                e.Appearance.BackColor = Color.FromArgb(144, 238, 144);
            }
        }

        /// <summary>
        /// Colors only the OptimizeStatus cell, with white text on a status-specific background: 3
        /// gives crimson, 1 orange, 4 orange-red and 7 dark orange. A null value becomes "" and so
        /// matches none of these.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            int rowHandle = e.RowHandle;
            if (rowHandle < 0) return;

            if (e.Column.FieldName == "OptimizeStatus")
            {
                var value = gridView1.GetRowCellValue(rowHandle, "OptimizeStatus") ?? "";
                if (value.ToString() == "3")
                {
                    e.Appearance.BackColor = Color.Crimson;
                    e.Appearance.ForeColor = Color.White;
                }
                else if (value.ToString() == "1")
                {
                    e.Appearance.BackColor = Color.Orange;
                    e.Appearance.ForeColor = Color.White;
                }
                else if (value.ToString() == "4")
                {
                    e.Appearance.BackColor = Color.OrangeRed;
                    e.Appearance.ForeColor = Color.White;
                }
                else if (value.ToString() == "7")
                {
                    e.Appearance.BackColor = Color.DarkOrange;
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Replaces raw values with display text. Statuses are localized by numeric value, and an
        /// OptimizationType is parsed as an int, cast to the enum and shown blank when it is
        /// NotOptimize. Dates equal to DateTime.MinValue show blank, which covers null because
        /// Convert.ToDateTime(null) returns MinValue. Other dates use yyyy-MM-dd HH:mm:ss.
        /// </summary>
        private void gridView11_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            var fieldName = e.Column.FieldName;

            if (fieldName == nameof(EngineCsvInformationDto.OptimizeStatus))
            {
                e.DisplayText = (string)L["Optimization::Enum:OptimizeStatus:" + e.Value.ToString()];
            }
            if (fieldName == nameof(EngineCsvInformationDto.OptimizationType))
            {
                e.DisplayText = ((OptimizationType)int.Parse(e.Value.ToString())).ToString() == "NotOptimize" ? "" : (string)L["Optimization::Enum:OptimizationType" + ((OptimizationType)int.Parse(e.Value.ToString())).ToString()];
            }
            if (fieldName == nameof(EngineCsvInformationDto.UpdateTime))
            {
                e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (fieldName == nameof(EngineCsvInformationDto.StartTime))
            {
                e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// Same formatting as gridView11, with two differences: a null OptimizeStatus keeps the
        /// grid's own text, and WorkStationStatus values are localized under their own enum key
        /// prefix.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var fieldName = e.Column.FieldName;

            if (fieldName == nameof(EngineCsvInformationDto.OptimizeStatus))
            {
                if (e.Value == null) return;
                e.DisplayText = (string)L["Optimization::Enum:OptimizeStatus:" + e.Value.ToString()];
            }
            if (fieldName == nameof(OptimizeingQueueDatasViewModel.WorkStationStatus))
            {
                e.DisplayText = (string)L["Optimization::Enum:WorkStationStatus:" + e.Value.ToString()];
            }
            if (fieldName == nameof(EngineCsvInformationDto.OptimizationType))
            {
                e.DisplayText = ((OptimizationType)int.Parse(e.Value.ToString())).ToString() == "NotOptimize" ? "" : (string)L["Optimization::Enum:OptimizationType" + ((OptimizationType)int.Parse(e.Value.ToString())).ToString()];
            }
            if (fieldName == nameof(EngineCsvInformationDto.UpdateTime))
            {
                e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (fieldName == nameof(EngineCsvInformationDto.StartTime))
            {
                e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// Both timers keep running while this handler awaits, so a new tick can start before the
        /// previous one has finished; a CSV or zip that the earlier tick is handling is left to it.
        /// </summary>
        private async void timer1_Tick(object sender, EventArgs e)
        {
            // Nothing is polled until the engine settings are loaded. The upload paths come from
            // this field, but the offcut switch is read from settings fetched again on every tick.
            if (optimizationEngineSettingsDto != null)
            {
                var SettingDto = await _optimizationSettingsAppService.GetOptimizationEngineSettingsAsync();
                //拉大板优化
                if (sawAnalysis)
                {
                    // An empty path turns the section off. A path that is set but missing raises a
                    // toast on every tick until it exists.
                    if (!string.IsNullOrEmpty(optimizationEngineSettingsDto.SawUploadPath))
                    {
                        if (!Directory.Exists(optimizationEngineSettingsDto.SawUploadPath))
                        {
                            ToastNotificationsHelper.ShowNotification((string)L["Optimization::AllocationPathNotFound"], (string)L["iShare::Notification"]);
                        }
                        else
                        {
                            // GetFiles searches only the top folder, so copies already moved into
                            // the backup subfolder are never picked up again. GetFiles does not
                            // sort its results, so which .saw file goes first is not fixed.
                            var sawFiles = Directory.GetFiles(optimizationEngineSettingsDto.SawUploadPath, "*.saw");
                            if (sawFiles.Length > 0)
                            {
                                sawFiles = sawFiles.Take(1).ToArray();
                            }
                            var sawBackupPath = Path.Combine(optimizationEngineSettingsDto.SawUploadPath, "backup");
                            if (!Directory.Exists(sawBackupPath))
                            {
                                Directory.CreateDirectory(sawBackupPath);
                            }
                            foreach (var fileName in sawFiles)
                            {
                                // The copy overwrites any earlier backup of the same name, and the
                                // original is deleted, so the engine analyses the backup copy.
                                // OriginalSawAnalysis receives the original upload path instead.
                                File.Copy(fileName, Path.Combine(sawBackupPath, Path.GetFileName(fileName)), true);
                                File.Delete(fileName);
                                await _engineOptimizationService.SawFileAnalysis(Path.Combine(sawBackupPath, Path.GetFileName(fileName)), _optimizationEngineSettingDto, (int)DataType.Center, -1, "");
                                await OriginalSawAnalysis(fileName, "");
                            }
                        }
                    }
                }

                //拉板式优化
                if (!string.IsNullOrEmpty(optimizationEngineSettingsDto.CsvUploadPath))
                {
                    if (!Directory.Exists(optimizationEngineSettingsDto.CsvUploadPath))
                    {
                        ToastNotificationsHelper.ShowNotification((string)L["Optimization::AllocationPathNotFound"], (string)L["iShare::Notification"]);
                    }
                    else
                    {
                        // One CSV per tick, with the same top-folder-only search and backup
                        // subfolder scheme as the .saw files.
                        var csvFiles = Directory.GetFiles(optimizationEngineSettingsDto.CsvUploadPath, "*.csv");
                        if (csvFiles.Length > 0)
                        {
                            csvFiles = csvFiles.Take(1).ToArray();
                        }
                        var csvBackupPath = Path.Combine(optimizationEngineSettingsDto.CsvUploadPath, "backup");
                        if (!Directory.Exists(csvBackupPath))
                        {
                            Directory.CreateDirectory(csvBackupPath);
                        }
                        foreach (var fileName in csvFiles)
                        {
                            // If another tick still holds the flag, the file is left for a later
                            // tick.
                            if (csvProcessing) break;
                            csvProcessing = true;
                            try
                            {
                                //余料优化
                                if (SettingDto.IsCoordinateRemaining)
                                {
                                    await ProcessRemainMaterialAsync(fileName, _offCutOptimizationSettingDto, _importFileSettingDetailAppService, _boardAppService, _engineOptimizationBatchMaterialsAppService, L, _logFile);
                                }

                                File.Copy(fileName, Path.Combine(csvBackupPath, Path.GetFileName(fileName)), true);
                                File.Delete(fileName);
                            }
                            finally
                            {
                                csvProcessing = false;
                            }
                            // The flag has already been cleared here, so the engine analysis of
                            // the backup copy is not covered by it. An error result is shown to
                            // the user and written to the engine log.
                            var result = await _engineOptimizationService.CsvFileAnalysis(Path.Combine(csvBackupPath, Path.GetFileName(fileName)), _optimizationEngineSettingDto, (int)DataType.Center, -1, "OFFCUT");
                            if (result.ResultType == OperationResultType.Error)
                            {
                                MessageBox.Show(result.Message, (string)L["iShare::Notification"]);
                                _logFile.WriteOpEngineLogsFile($"{result.Message}，时间{DateTime.Now}", true);
                                break; //报错后终止读取文件
                            }
                        }
                    }
                }

                //拉全工序zip文件

                if (!string.IsNullOrEmpty(optimizationEngineSettingsDto.CsvBdxZipUploadPath))
                {
                    if (!Directory.Exists(optimizationEngineSettingsDto.CsvBdxZipUploadPath))
                    {
                        ToastNotificationsHelper.ShowNotification((string)L["Optimization::AllocationPathNotFound"], (string)L["iShare::Notification"]);
                    }
                    else
                    {
                        var csvZipFiles = Directory.GetFiles(optimizationEngineSettingsDto.CsvBdxZipUploadPath, "*.zip");
                        if (csvZipFiles.Length > 0)
                        {
                            csvZipFiles = csvZipFiles.Take(1).ToArray();
                        }
                        var zipBackupPath = Path.Combine(optimizationEngineSettingsDto.CsvBdxZipUploadPath, "backup");
                        if (!Directory.Exists(zipBackupPath))
                        {
                            Directory.CreateDirectory(zipBackupPath);
                        }

                        foreach (var fileName in csvZipFiles)
                        {
                            // The zip's name without extension keys the results cleanup. The CSV
                            // inside it decides the plan number used for batch materials.
                            var zipfileName = Path.GetFileNameWithoutExtension(fileName);
                            //防止重复计划
                            await _engineOptimizationResultsAppService.BulkDeleteAsync(zipfileName);
                            // An overlapping tick may have taken this zip during the await.
                            if (!File.Exists(fileName)) continue;

                            // Each zip gets its own extraction folder, backup/<zip name>. An
                            // existing folder is deleted and recreated so files from an earlier
                            // package of the same name cannot mix with this one.
                            var extractPath = Path.Combine(zipBackupPath, zipfileName);
                            if (!Directory.Exists(extractPath))
                            {
                                Directory.CreateDirectory(extractPath);
                            }
                            else
                            {
                                CutRiteHelper.DeleteDirectory(extractPath);
                                Directory.CreateDirectory(extractPath);
                            }

                            // Entries whose target path fails IsInsideFolder are skipped, and any
                            // file already at a target is deleted before extraction. The zip
                            // itself is deleted once the archive is closed.
                            using (ZipArchive archive = ZipFile.OpenRead(fileName))
                            {
                                foreach (ZipArchiveEntry enter in archive.Entries)
                                {
                                    var filePath = Path.Combine(extractPath, enter.FullName);
                                    if (!IsInsideFolder(extractPath, filePath))
                                    {
                                        continue;
                                    }
                                    if (File.Exists(filePath))
                                    {
                                        File.Delete(filePath);
                                    }
                                    enter.ExtractToFile(filePath, true);
                                }
                            }
                            File.Delete(fileName);

                            //检查Csv是否存在唯一
                            string[] fileInfos = Directory.GetFiles(extractPath);
                            bool csvExit = false;
                            bool bdxExit = true;

                            var cvsFiles = fileInfos.Where(file => Path.GetExtension(file).Equals(".csv", StringComparison.OrdinalIgnoreCase)).ToArray();
                            //Csv只能传一个
                            if (cvsFiles.Length == 1)
                            {
                                csvExit = true;
                            }
                            //Bdx最少传一个
                            if (fileInfos.Where(file => Path.GetExtension(file).Equals(".bdx", StringComparison.OrdinalIgnoreCase)).ToArray().Length == 0)
                            {
                                bdxExit = false;
                            }
                            if (!csvExit || !bdxExit)
                            {
                                MessageBox.Show(string.Format((string)L["Optimization::IsExistOneCsv"], zipfileName));
                                continue;
                            }

                            //计划编号，相同计划编号替换
                            string planNo = Path.GetFileNameWithoutExtension(cvsFiles.FirstOrDefault());

                            //导入前先读取删除原有物料
                            List<string> deletePlanNos = new List<string> { planNo };
                            await _engineOptimizationBatchMaterialsAppService.BulkDeleteAsync(deletePlanNos);

                            List<EngineOptimizationBatchMaterialCreateDto> insertBatchMaterialList = new List<EngineOptimizationBatchMaterialCreateDto>();

                            // BDX files add to one shared list of materials, and the CSV is
                            // analysed under the zip name. If that analysis fails, the list is
                            // cleared and the loop ends, so no BDX materials from this package are
                            // inserted even if they were parsed first.
                            foreach (var file in fileInfos)
                            {
                                if (Path.GetExtension(file).Equals(".csv", StringComparison.OrdinalIgnoreCase))
                                {
                                    var result = await _engineOptimizationService.CsvFileAnalysis(file, _optimizationEngineSettingDto, (int)DataType.Center, -1, zipfileName);
                                    if (result.ResultType == OperationResultType.Error)
                                    {
                                        MessageBox.Show(result.Message, (string)L["iShare::Notification"]);
                                        _logFile.WriteOpEngineLogsFile($"{result.Message}，时间{DateTime.Now}", true);
                                        insertBatchMaterialList.Clear();
                                        break; //报错后终止读取文件
                                    }
                                }
                                else if (Path.GetExtension(file).Equals(".bdx", StringComparison.OrdinalIgnoreCase))
                                {
                                    var insertBoardBatchMaterialList = await _engineOptimizationService.BdxFileAnalysis(file, planNo);
                                    insertBatchMaterialList = insertBatchMaterialList.Concat(insertBoardBatchMaterialList).ToList();
                                }
                                // Half-second pause after each extracted file, taken on the thread
                                // the tick resumed on.
                                Thread.Sleep(500);
                            }
                            //批次物料插入
                            if (insertBatchMaterialList.Count() > 0)
                            {
                                await _engineOptimizationBatchMaterialsAppService.BlukInsertAsync(insertBatchMaterialList);
                            }
                        }
                    }
                }

                //拉大板优化zip文件
                if (sawAnalysis)
                {
                    if (!string.IsNullOrEmpty(optimizationEngineSettingsDto.SawZipUploadPath))
                    {
                        if (!Directory.Exists(optimizationEngineSettingsDto.SawZipUploadPath))
                        {
                            ToastNotificationsHelper.ShowNotification((string)L["Optimization::AllocationPathNotFound"], (string)L["iShare::Notification"]);
                        }
                        else
                        {
                            var csvZipFiles = Directory.GetFiles(optimizationEngineSettingsDto.SawZipUploadPath, "*.zip");
                            if (csvZipFiles.Length > 0)
                            {
                                csvZipFiles = csvZipFiles.Take(1).ToArray();
                            }
                            var zipBackupPath = Path.Combine(optimizationEngineSettingsDto.SawZipUploadPath, "backup");
                            if (!Directory.Exists(zipBackupPath))
                            {
                                Directory.CreateDirectory(zipBackupPath);
                            }

                            foreach (var fileName in csvZipFiles)
                            {
                                // For saw zips, the zip name itself is the plan number passed to
                                // the results cleanup and to each file's analysis.
                                var planNo = Path.GetFileNameWithoutExtension(fileName);
                                //防止重复计划
                                await _engineOptimizationResultsAppService.BulkDeleteAsync(planNo);
                                if (!File.Exists(fileName)) continue;

                                var sawFiles = new List<string>();
                                using (ZipArchive archive = ZipFile.OpenRead(fileName))
                                {
                                    foreach (ZipArchiveEntry enter in archive.Entries)
                                    {
                                        // Entries are written straight into the backup folder, not
                                        // into a per-zip subfolder. Only entries whose names end
                                        // in ".saw" are extracted, and the match is
                                        // case-sensitive, so ".SAW" entries are not extracted.
                                        var zipFile = Path.Combine(zipBackupPath, enter.FullName);
                                        if (!IsInsideFolder(zipBackupPath, zipFile))
                                        {
                                            continue;
                                        }
                                        if (File.Exists(zipFile))
                                        {
                                            File.Delete(zipFile);
                                        }
                                        if (enter.FullName.EndsWith(".saw"))
                                        {
                                            enter.ExtractToFile(zipFile, true);
                                            sawFiles.Add(zipFile);
                                        }
                                    }
                                }
                                File.Delete(fileName);

                                // Pacing for large packages: 500 ms after every file, plus 5 s
                                // after every 50th. For example, 120 files pause for 120 × 0.5 + 2
                                // × 5 = 70 s in total, with the long pauses after files 50 and
                                // 100.
                                int index = 0;
                                int batchSize = 50; // 每批次处理的数量

                                foreach (var zipfileName in sawFiles)
                                {
                                    await _engineOptimizationService.SawFileAnalysis(zipfileName, _optimizationEngineSettingDto, (int)DataType.Zip, -1, planNo);
                                    await OriginalSawAnalysis(zipfileName, planNo);
                                    Thread.Sleep(500);
                                    index++;
                                    if (index % batchSize == 0)
                                    {
                                        Thread.Sleep(5000); // 当处理数量达到批次大小时暂停5秒
                                    }
                                }
                            }
                        }
                    }
                }

                // Reloads once per tick, after all four sections, including ticks that found no
                // files.
                await ReloadAsync();
            }
        }

        /// <summary>
        /// Reserves offcut boards whose material IDs appear in the CSV and stores them as batch
        /// materials under the plan number, which is the CSV's file name. Each early return shows a
        /// toast and writes nothing, and the caller then goes on to move and analyse the CSV
        /// anyway.
        /// </summary>
        private async Task ProcessRemainMaterialAsync(string fileName, OffCutOptimizationSettingDto offCutOptimizationSettingDto, IImportFileSettingDetailAppService importFileSettingDetailAppService, IBoardAppService boardAppService, IEngineOptimizationBatchMaterialsAppService engineOptimizationBatchMaterialsAppService, ILocalizationConfiguration L, ILogFile logFile)
        {
            List<EngineOptimizationBatchMaterialCreateDto> engineOptimizationBatchMaterialCreateDtos = new();
            List<BoardDto> boardDtos = new();

            //获取MATID字段列
            var importFileSettingDetails = (await importFileSettingDetailAppService.GetListAsync(new GetImportFileSettingDetailsInput
            {
                ImportFileSettingId = Guid.Parse(offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ImportFileCode),
                MaxResultCount = 999
            })).Items.Select(t => t.ImportFileSettingDetail).ToList();

            // The import setting is found by parsing ImportFileCode as a GUID, which throws if it
            // is not one, and at most 999 detail rows are requested.
            if (importFileSettingDetails.Count == 0)
            {
                ToastNotificationsHelper.ShowNotification((string)L["Optimization::NoImportFileSettingHint"], (string)L["iShare::Notification"]);
                return;
            }

            // The material column is found by its configured column name, not by the CSV header.
            var materialSetting = importFileSettingDetails.FirstOrDefault(t => t.ColumnName == "IMPMATERIAL");
            if (materialSetting == null)
            {
                ToastNotificationsHelper.ShowNotification((string)L["Optimization::CheckImportFileSettingMatHint"], (string)L["iShare::Notification"]);
                return;
            }
            List<string> matId_List = new();
            var dt = CsvOptimizeFileHelper.CSVFileHelper.OpenManualOptimizeCsv(fileName, offCutOptimizationSettingDto);
            // A table with no columns is treated as an unreadable CSV.
            if (dt.Columns.Count == 0)
            {
                ToastNotificationsHelper.ShowNotification((string)L["Optimization::CheckCSVHint"], (string)L["iShare::Notification"]);
                return;
            }

            //根据设置的MATID列序号查询表数据
            var matColumn = dt.Columns[materialSetting.ColumnIndex - 1];
            foreach (DataRow row in dt.Rows)
            {
                matId_List.Add(row[matColumn.ColumnName].ToString());
            }
            // Duplicates, empty cells (DBNull becomes "") and the literal text "null" are dropped,
            // so A, A, "", null, B leaves A and B.
            matId_List = matId_List.Distinct().Where(t => !string.IsNullOrEmpty(t) && t != "null").ToList();

            //根据CSVMATID筛选需要的余料数据
            //1.1筛选物料号，余料编码
            string planNo = Path.GetFileNameWithoutExtension(fileName);
            //回收正在使用产生中的余料
            await boardAppService.UpdateSupplementNoBoardsStatusAsync(planNo);

            //更新符合条件的余料状态
            await boardAppService.UseOffCutUpdateStatusAsync(new UseOffCutUpdateDto
            {
                PlanNo = planNo,
                BoardsStatus = BoardsStatus.Ready
            });

            // The service returns JSON text. An empty or whitespace reply means no boards were
            // matched: a toast names the plan, and no statuses or materials change after this
            // point.
            var boardsListResult = await boardAppService.UseBoardsAsync(new UseBoardsDto { MatIds = matId_List });

            //如果有使用BOARDS，则需要对余料状态进行修改
            if (!string.IsNullOrWhiteSpace(boardsListResult))
            {
                // The raw JSON is logged before it is deserialized.
                logFile.WriteCSVDistributionLogsFile(boardsListResult, true);

                var boardsList = JsonConvert.DeserializeObject<List<BoardsViewModel>>(boardsListResult);
                //余料信息插入余料给到批次表优化用
                foreach (var boards in boardsList)
                {
                    // Each returned board becomes one batch material row for this plan. Its
                    // numeric and enum fields are converted from text with the field name as
                    // context.
                    EngineOptimizationBatchMaterialCreateDto engineOptimizationBatchMaterialCreateDto = new()
                    {
                        PlanNo = planNo,
                        MatName = boards.MaterialsCode,
                        MatCode = boards.BoardsCode,
                        BoardsLength = boards.BoardsLength.ToDecimal("BoardsLength"),
                        BoardsWidth = boards.BoardsWidth.ToDecimal("BoardsWidth"),
                        BoardsThikness = boards.MaterialsThickness.ToDecimal("MaterialsThickness"),
                        BoardsGrain = boards.BoardsGrain.ToEnum<BoardsGrainType>("BoardsGrain"),
                        Quantity = boards.BoardsStockQuantity.GetSafeInt(180),
                        BoardsType = boards.BoardsType.ToEnum<BoardsType>("BoardsType"),
                        BoardsLimit = boards.BoardsLimit.ToEnum<BoardsLimitType>("BoardsLimit"),
                        BoardsCost = boards.BoardsCost
                    };
                    engineOptimizationBatchMaterialCreateDtos.Add(engineOptimizationBatchMaterialCreateDto);

                    //余料条码使用计划号绑定状态变为正在使用中
                    BoardDto boardDto = new BoardDto { BoardsCode = boards.BoardsCode, UsePlanNo = planNo };
                    boardDtos.Add(boardDto);
                }

                // Returned boards move to Production by code. The plan's earlier batch materials
                // are then deleted before the new rows are inserted, so running the same plan
                // again replaces its offcut rows.
                await boardAppService.UseOffCutUpdateStatusAsync(new UseOffCutUpdateDto
                {
                    BoardDtos = boardDtos,
                    BoardsStatus = BoardsStatus.Production,
                });

                //删除之前存在相同的优化批次物料的物料信息
                await engineOptimizationBatchMaterialsAppService.BulkDeleteAsync(new List<string> { planNo });
                //将余料，主材相关的物料信息保存到批次物料通用物料表中
                await engineOptimizationBatchMaterialsAppService.BlukInsertAsync(engineOptimizationBatchMaterialCreateDtos);

            }
            else
            {
                ToastNotificationsHelper.ShowNotification(string.Format((string)L["Optimization::NoUseBoardsHint"], planNo), (string)L["iShare::Notification"]);
            }
        }
    }
}
