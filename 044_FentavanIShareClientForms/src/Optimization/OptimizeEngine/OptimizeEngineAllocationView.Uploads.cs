/*
 * Imports optimization job files that the user picks into the engine queue, and deletes selected
 * queue entries. Both upload handlers first check the engine parameter setting and an upload path,
 * make a backup folder under that path, and then let the user choose several files. Zip packages
 * are unpacked into that backup area, with each entry checked by IsInsideFolder, while loose files
 * go straight to analysis. Each failed analysis is stored as a queue entry with abnormal status,
 * and the grid is refreshed through ReloadAsync at the end. AnalysisSaw sorts the lines of a saw
 * file by record prefix into six list fields.
 */
using static Fentavan.Utility.Extensions.ExceptionExtensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.Settings;
using IdentityModel;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.Data;
using Fentavan.Optimization;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineAllocationView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// CSV import handler. It has two distinct settings objects: _optimizationEngineSettingDto
        /// holds the engine parameters passed to every analysis call, and
        /// optimizationEngineSettingsDto holds the upload paths.
        /// </summary>
        private async void btnUploadcsv_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The null-conditional check covers both a missing settings object and a missing
            // engineSetting, so either case shows the same message.
            if (_optimizationEngineSettingDto?.engineSetting ==
                null || string.IsNullOrEmpty(_optimizationEngineSettingDto.engineSetting.OptimizeImportParameter))
            {
                // 请设置优化参数配置
                XtraMessageBox.Show(L["Optimization::OptimizeQueues:OptimizeSettingIsStandardError"],
                    L["iShare::Actions"]);
                // Returning here skips the reload at the end of the handler, so the grid keeps its
                // current contents.
                return;
            }

            //添加备份功能
            if (optimizationEngineSettingsDto == null
                || string.IsNullOrEmpty(optimizationEngineSettingsDto.CsvUploadPath))
            {
                //请在系统设置中优化引擎中设置CSV上传路径
                XtraMessageBox.Show(L["Optimization::OptimizeQueues:CsvUploadPathError"],
                    L["iShare::Actions"]);
                // The backup folder has not been created yet at this point, so this return leaves
                // the disk untouched.
                return;
            }

            var backupPath = Path.Combine(optimizationEngineSettingsDto.CsvUploadPath, "backup");
            if (!Directory.Exists(backupPath))
            {
                Directory.CreateDirectory(backupPath);
            }

            //开始导入优化
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // With multiselect on, one click can queue a mix of zip and csv files, and each is
                // handled in turn by the loop below.
                openFileDialog.Multiselect = true;
                openFileDialog.Filter = "csv files (*.csv)|*.csv|zip files (*.zip)|*.zip";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The overlay covers this control for the whole import loop, and the finally
                    // block removes it.
                    var splashScreenManager =
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                    // The variable is declared once for the whole loop and is only set in the CSV
                    // steps. If a later zip throws while it is being extracted, the catch entry
                    // therefore names the last CSV from an earlier file.
                    string fileNameTemp = string.Empty;
                    try
                    {
                        // Files are processed one at a time in dialog order. An exception stops
                        // the loop, so the files after the failing one are not imported.
                        foreach (string fileName in openFileDialog.FileNames)
                        {
                            //zip压缩包导入
                            if (fileName.EndsWith(".zip"))
                            {
                                // The zip name without its extension keys everything for the
                                // package, e.g. "P1.zip" gives "P1". It is used for the result
                                // deletion, the extraction folder, and the ZipName of queue
                                // entries.
                                var zipfileName = Path.GetFileNameWithoutExtension(fileName);
                                //插入前先调用删除已经存在的临时表数据
                                await _engineOptimizationResultsAppService.BulkDeleteAsync(zipfileName);

                                var fileNameTemppath = Path.Combine(backupPath, zipfileName);
                                if (!Directory.Exists(fileNameTemppath))
                                {
                                    Directory.CreateDirectory(fileNameTemppath);
                                }
                                else
                                {
                                    //若存在删除该文件夹然后进行新建
                                    CutRiteHelper.DeleteDirectory(fileNameTemppath);
                                    // The folder is created again after the helper call, so the
                                    // extraction below always has a target folder.
                                    Directory.CreateDirectory(fileNameTemppath);
                                }

                                // The archive is opened read-only and closed when this block ends,
                                // which is before the extracted folder is scanned.
                                using (ZipArchive archive = ZipFile.OpenRead(fileName))
                                {
                                    foreach (ZipArchiveEntry entry in archive.Entries)
                                    {
                                        // Path.Combine keeps any folder part of the entry name, so
                                        // the result may point into a subfolder or, through "..",
                                        // out of the package folder.
                                        string fileToExtractPath = Path.Combine(fileNameTemppath, entry.FullName);
                                        // Entries that would resolve outside the per-package
                                        // folder are skipped, so a package cannot write anywhere
                                        // else on disk.
                                        if (!IsInsideFolder(fileNameTemppath, fileToExtractPath))
                                        {
                                            continue;
                                        }

                                        // 检查文件是否已经存在，如果存在则先删除
                                        if (File.Exists(fileToExtractPath))
                                        {
                                            File.Delete(fileToExtractPath);
                                        }

                                        // The overwrite flag is set even though any existing file
                                        // was just deleted.
                                        entry.ExtractToFile(fileToExtractPath, true);
                                    }
                                }

                                //处理文件夹
                                var directoryFiles = Directory.GetFiles(fileNameTemppath);
                                // A package is valid only with exactly one CSV and at least one
                                // bdx file. Zero or two CSVs both count as invalid.
                                bool hasCsvFile = false;
                                // The two flags start out opposite: CSV presence has to be proven,
                                // while bdx presence is assumed and then cleared when no bdx file
                                // is found.
                                bool hasBdxFile = true;
                                // Directory.GetFiles reads only the top level of the package
                                // folder, so CSV or bdx files inside subfolders of the zip are not
                                // counted.
                                var csvFiles = directoryFiles
                                    .Where(file => Path.GetExtension(file).Equals(".csv",
                                        StringComparison.OrdinalIgnoreCase))
                                    .ToArray();
                                // For example, a package with "A.csv" and "B.csv" gives Length 2,
                                // so hasCsvFile stays false and the package is rejected.
                                if (csvFiles.Length == 1)
                                {
                                    hasCsvFile = true;
                                }

                                // The extension test ignores case, so ".BDX" and ".bdx" both
                                // count.
                                var bdxFiles = directoryFiles
                                    .Where(file => Path.GetExtension(file).Equals(".bdx",
                                        StringComparison.OrdinalIgnoreCase))
                                    .ToArray();
                                if (!bdxFiles.Any())
                                {
                                    hasBdxFile = false;
                                }

                                // An invalid package is recorded as an ExceptionEnd queue entry
                                // named after the zip, and the package is then skipped.
                                if (!(hasCsvFile && hasBdxFile))
                                {
                                    // The log line and the queue entry both use the same localized
                                    // message filled in with the zip name.
                                    _logFile.WriteOpEngineLogsFile(
                                        $"{string.Format(L["Optimization::IsExistOneCsv"], zipfileName)}，时间{DateTime.Now}",
                                        true);
                                    var tempResultModel = new EngineCsvInformationCreateDto()
                                    {
                                        ZipName = zipfileName,
                                        FileName = zipfileName,
                                        OptimizeStatus = (int)EngineOptimizeStatus.OptimizationAbnormal,
                                        ExceptionMsg = string.Format(L["Optimization::IsExistOneCsv"], zipfileName),
                                        UpdateTime = DateTime.Now,
                                        PlanNo = zipfileName,
                                    };
                                    // The queue entry's FileName and PlanNo are both the zip name,
                                    // because no single CSV could be picked for this package.
                                    await _engineCsvInformationsAppService.CreateAsync(tempResultModel);
                                    // The continue moves on to the next selected file, so a
                                    // rejected package gets no batch-material deletion, no bdx
                                    // parsing and no CSV analysis.
                                    continue;
                                }

                                // The plan number comes from the single CSV name of a valid
                                // package.
                                var planNo = Path.GetFileNameWithoutExtension(csvFiles.FirstOrDefault());
                                // The delete call takes a list, so the single plan number is
                                // wrapped in a one-element list.
                                var pienoList = new List<string>();
                                pienoList.Add(planNo);
                                //先删除批次字典，然后插入
                                await _engineOptimizationBatchMaterialsAppService.BulkDeleteAsync(pienoList);
                                List<EngineOptimizationBatchMaterialCreateDto> insertBatchMaterialList =
                                    new List<EngineOptimizationBatchMaterialCreateDto>();
                                // The bdx files are parsed in the order Directory.GetFiles
                                // returned them. One failing parse throws into the catch and stops
                                // the whole import.
                                foreach (var bdxFile in bdxFiles)
                                {
                                    // All bdx files in the package are tagged with the same planNo
                                    // and gathered into one list, which is then inserted in a
                                    // single bulk call.
                                    var batchList = await _engineOptimizationService.BdxFileAnalysis(bdxFile, planNo);
                                    // Concat followed by ToList builds a new list on each pass.
                                    // The final list holds the rows of every bdx file in order.
                                    insertBatchMaterialList =
                                        insertBatchMaterialList.Concat(batchList).ToList();
                                }

                                //字典内有数据才插入
                                if (insertBatchMaterialList.Count() > 0)
                                {
                                    // This call is skipped when the bdx files yield no rows, but
                                    // the earlier deletion for the plan number has already run by
                                    // then.
                                    await _engineOptimizationBatchMaterialsAppService.BlukInsertAsync(
                                        insertBatchMaterialList);
                                }

                                // Thread.Sleep blocks the UI thread for half a second because this
                                // handler runs on it.
                                System.Threading.Thread.Sleep(500);

                                //开始解析csv 文件
                                foreach (var path in csvFiles)
                                {
                                    // The current path is recorded so the catch block can name the
                                    // file that threw. It stays empty if the exception happens
                                    // before any CSV or single file is reached.
                                    fileNameTemp = path;
                                    // A package always reaches here with exactly one CSV, so this
                                    // loop runs once. The zip name is the last argument, while a
                                    // loose CSV passes an empty string instead.
                                    var csvAnalysisResult =
                                        await _engineOptimizationService.CsvFileAnalysis(path,
                                            this._optimizationEngineSettingDto, 0, -1,
                                            zipfileName); //这里暂时传入-1，在自动优化的时候在替换
                                    // A failed analysis does not stop the loop. Each failing CSV
                                    // gets its own ExceptionEnd entry with the zip name and the
                                    // analysis message.
                                    if (csvAnalysisResult.ResultType == OperationResultType.Failure)
                                    {
                                        _logFile.WriteOpEngineLogsFile(
                                            $"{csvAnalysisResult.Message}，时间{DateTime.Now}",
                                            true);
                                        var tempResultModel = new EngineCsvInformationCreateDto()
                                        {
                                            ZipName = zipfileName,
                                            FileName = Path.GetFileName(path),
                                            OptimizeStatus = (int)EngineOptimizeStatus.OptimizationAbnormal,
                                            ExceptionMsg = csvAnalysisResult.Message,
                                            UpdateTime = DateTime.Now,
                                            PlanNo = Path.GetFileNameWithoutExtension(path),
                                        };
                                        // Only failures add an entry in this handler. A successful
                                        // analysis adds nothing here.
                                        await this._engineCsvInformationsAppService.CreateAsync(tempResultModel);
                                    }

                                    // The wait also blocks the UI thread, and it runs after
                                    // success and failure alike.
                                    System.Threading.Thread.Sleep(500);
                                }
                            }
                            //csv 导入分析
                            else
                            {
                                // For a loose CSV, the name in the catch block is the selected
                                // file itself.
                                fileNameTemp = fileName;
                                // Same analysis call as for a package CSV, but with an empty zip
                                // name.
                                var csvAnalysisResult =
                                    await _engineOptimizationService.CsvFileAnalysis(fileName,
                                        this._optimizationEngineSettingDto, 0, -1, ""); //这里暂时传入-1，在自动优化的时候在替换
                                if (csvAnalysisResult.ResultType == OperationResultType.Failure)
                                {
                                    _logFile.WriteOpEngineLogsFile(
                                        $"{csvAnalysisResult.Message}，时间{DateTime.Now}",
                                        true);
                                    // A single CSV import has no zip, so ZipName is left unset on
                                    // its failure entry.
                                    var tempResultModel = new EngineCsvInformationCreateDto()
                                    {
                                        FileName = Path.GetFileName(fileName),
                                        OptimizeStatus = (int)EngineOptimizeStatus.OptimizationAbnormal,
                                        ExceptionMsg = csvAnalysisResult.Message,
                                        UpdateTime = DateTime.Now,
                                        PlanNo = Path.GetFileNameWithoutExtension(fileName),
                                    };
                                    await this._engineCsvInformationsAppService.CreateAsync(tempResultModel);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The entry built here has no ZipName, even when the exception came from a
                        // package. Its names come from fileNameTemp, which can be empty, e.g. when
                        // BulkDeleteAsync of the first zip throws.
                        var tempResultModel = new EngineCsvInformationCreateDto()
                        {
                            FileName = Path.GetFileName(fileNameTemp),
                            OptimizeStatus = (int)EngineOptimizeStatus.OptimizationAbnormal,
                            ExceptionMsg = ex.FormatMessage(false),
                            UpdateTime = DateTime.Now,
                            PlanNo = Path.GetFileNameWithoutExtension(fileNameTemp),
                        };
                        // The entry is written before the overlay is closed, so the overlay stays
                        // visible during the service call.
                        await this._engineCsvInformationsAppService.CreateAsync(tempResultModel);
                        // CloseOverlayForm is called here and then again in finally, so on an
                        // exception it runs twice.
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(splashScreenManager);
                    }
                    finally
                    {
                        // This runs whether the loop finished, returned or threw, so the overlay
                        // is removed in every case.
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(splashScreenManager);
                    }
                }
            }

            // The grid is reloaded even when the dialog is cancelled or a validation check fails
            // after the dialog. The early returns above skip it.
            await this.ReloadAsync();
        }

        /// <summary>
        /// Saw import follows the same flow as the CSV import but uses SawUploadPath. It has no
        /// per-package folder and no bdx handling, it passes each successful file on to
        /// OriginalSawAnalysis, and its catch block only writes to the log.
        /// </summary>
        private async void btnUploadSaw_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This is the same engine-parameter check as in the CSV import, with the same message.
            if (_optimizationEngineSettingDto?.engineSetting == null ||
                string.IsNullOrEmpty(_optimizationEngineSettingDto.engineSetting.OptimizeImportParameter))
            {
                // 请设置优化参数配置
                XtraMessageBox.Show(L["Optimization::OptimizeQueues:OptimizeSettingIsStandardError"],
                    L["iShare::Actions"]);
                // Returning here skips the final reload.
                return;
            }

            //添加备份功能
            if (optimizationEngineSettingsDto == null || string.IsNullOrEmpty(optimizationEngineSettingsDto.SawUploadPath))
            {
                //请在系统设置中优化引擎中设置CSV上传路径
                XtraMessageBox.Show(L["Optimization::OptimizeQueues:CsvUploadPathError"],
                    L["iShare::Actions"]);
                // The message reused here is the CSV upload-path message, even though the missing
                // setting is SawUploadPath.
                return;
            }

            // For example, a SawUploadPath of "D:\saw" gives "D:\saw\backup". All saw packages
            // share this one folder.
            var backupPath = Path.Combine(optimizationEngineSettingsDto.SawUploadPath, "backup");
            if (!Directory.Exists(backupPath))
            {
                Directory.CreateDirectory(backupPath);
            }

            //开始导入优化
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Multiselect = true;
                // The zip filter comes first, so it is the default filter the dialog shows.
                openFileDialog.Filter = "zip files (*.zip)|*.zip|saw files (*.saw)|*.saw";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The overlay stays up until the finally block below closes it.
                    var splashScreenManager = SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                        // An exception ends the loop, so the files after the failing one are
                        // skipped.
                        foreach (string fileName in openFileDialog.FileNames)
                        {
                            //zip压缩包导入 ,新增saw 格式导入

                            if (fileName.EndsWith(".zip"))
                            {
                                // The zip name is used for the result deletion and for the ZipName
                                // and zip-name argument of every saw file in the package.
                                var zipfileName = Path.GetFileNameWithoutExtension(fileName);
                                //插入前先调用删除已经存在的临时表数据
                                await _engineOptimizationResultsAppService.BulkDeleteAsync(zipfileName);
                                // Paths are collected in archive entry order and analysed only
                                // after the archive is closed.
                                var sawPathList = new List<string>();
                                using (ZipArchive archive = ZipFile.OpenRead(fileName))
                                {
                                    foreach (ZipArchiveEntry entry in archive.Entries)
                                    {
                                        // The target is in the shared backup folder itself, not in
                                        // a folder named after the zip.
                                        string fileToExtractPath = Path.Combine(backupPath, entry.FullName);
                                        // Same containment rule as the CSV import, except that saw
                                        // entries are extracted straight into the shared backup
                                        // folder. Two packages holding the same entry name will
                                        // overwrite each other's file.
                                        if (!IsInsideFolder(backupPath, fileToExtractPath))
                                        {
                                            continue;
                                        }

                                        // 检查文件是否已经存在，如果存在则先删除
                                        if (File.Exists(fileToExtractPath))
                                        {
                                            File.Delete(fileToExtractPath);
                                        }

                                        // Only ".saw" entries are extracted and queued. Other
                                        // entries are skipped, but a file with the same name
                                        // already in the backup folder is still deleted above.
                                        if (entry.FullName.EndsWith(".saw"))
                                        {
                                            // Only ".saw" entries are both extracted and queued.
                                            // The suffix test is case-sensitive, so an entry
                                            // ending in ".SAW" is skipped.
                                            entry.ExtractToFile(fileToExtractPath, true);
                                            sawPathList.Add(fileToExtractPath);
                                        }
                                    }
                                }

                                //带数量控制的版本（平衡速度和资源）
                                int counter = 0;
                                // Together with the 200 ms wait per file, 25 saw files wait 25 ×
                                // 200 ms plus 2 × 1000 ms (after files 10 and 20), which is 7
                                // seconds in all on the UI thread.
                                int batchSize = 10; // 每10个文件休息一下

                                foreach (var path in sawPathList)
                                {
                                    // Each saw file in the package is analysed with the zip name
                                    // as its last argument.
                                    var sawAnalysisResult =
                                        await _engineOptimizationService.SawFileAnalysis(path,
                                            this._optimizationEngineSettingDto, 0, -1,
                                            zipfileName);
                                    // A failed file is recorded with abnormal status and the loop
                                    // moves on to the next file. It does not stop the package.
                                    if (sawAnalysisResult.ResultType == OperationResultType.Failure)
                                    {
                                        _logFile.WriteOpEngineLogsFile(
                                            $"{sawAnalysisResult.Message}，时间{DateTime.Now}",
                                            true);
                                        var tempResultModel = new EngineCsvInformationCreateDto()
                                        {
                                            ZipName = zipfileName,
                                            FileName = Path.GetFileName(path),
                                            OptimizeStatus = (int)EngineOptimizeStatus.OptimizationAbnormal,
                                            ExceptionMsg = sawAnalysisResult.Message,
                                            UpdateTime = DateTime.Now,
                                            PlanNo = Path.GetFileNameWithoutExtension(path),
                                        };
                                        await this._engineCsvInformationsAppService.CreateAsync(tempResultModel);
                                    }
                                    else
                                    {
                                        // Only files that pass SawFileAnalysis are handed to
                                        // OriginalSawAnalysis, together with the zip name.
                                        await OriginalSawAnalysis(path, zipfileName);
                                    }


                                    // This wait runs after every file, whether it succeeded or
                                    // failed.
                                    System.Threading.Thread.Sleep(200);

                                    // 每处理10个文件，额外休息一下
                                    counter++;
                                    // counter counts files processed so far, so the extra second
                                    // comes after the 10th, 20th, 30th file and so on.
                                    if (counter % batchSize == 0)
                                    {
                                        System.Threading.Thread.Sleep(1000);
                                    }
                                }
                            }
                            //saw 导入分析
                            else
                            {
                                // For a loose saw file, the zip-name argument is an empty string.
                                var sawAnalysisResult =
                                    await _engineOptimizationService.SawFileAnalysis(fileName,
                                        this._optimizationEngineSettingDto, 0, -1, ""); //这里暂时传入-1，在自动优化的时候在替换
                                if (sawAnalysisResult.ResultType == OperationResultType.Failure)
                                {
                                    _logFile.WriteOpEngineLogsFile(
                                        $"{sawAnalysisResult.Message}，时间{DateTime.Now}",
                                        true);
                                    var tempResultModel = new EngineCsvInformationCreateDto()
                                    {
                                        FileName = Path.GetFileName(fileName),
                                        OptimizeStatus = (int)EngineOptimizeStatus.OptimizationAbnormal,
                                        ExceptionMsg = sawAnalysisResult.Message,
                                        UpdateTime = DateTime.Now,
                                        PlanNo = Path.GetFileNameWithoutExtension(fileName),
                                    };
                                    await this._engineCsvInformationsAppService.CreateAsync(tempResultModel);
                                }
                                else
                                {
                                    // The same second step as for a package file, with an empty
                                    // zip name.
                                    await OriginalSawAnalysis(fileName, "");
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the CSV import, an exception here creates no queue entry, so the
                        // failed file shows up only in the log.
                        _logFile.WriteOpEngineLogsFile(
                            $"{ex.FormatMessage(false)}，时间{DateTime.Now}",
                            true);
                    }
                    finally
                    {
                        // In this handler the overlay is closed only here, once.
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(splashScreenManager);
                    }
                }
            }

            // The reload runs after a cancelled dialog too. Only the two early returns skip it.
            await ReloadAsync();
        }

        /// <summary>
        /// Deletes the selected queue entries after asking the user, and reloads only when
        /// something was deleted.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The overlay is shown before the selection is read and stays up while the
            // confirmation prompt is open.
            var splashScreenManager = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // Only selected rows that are not in Waiting status are collected. Waiting entries
                // are silently left out of the deletion.
                var ids = new List<Guid>();
                // GetSelectedRows returns row handles, which GetRow turns into the bound entries.
                // Handles that are not EngineCsvInformationDto rows, such as group rows, fail the
                // type pattern and are ignored.
                var rows = gridView.GetSelectedRows();
                foreach (var rowHandle in rows)
                {
                    // The pattern match and the status test run in one step, so a null row never
                    // reaches the Id read.
                    if (gridView.GetRow(rowHandle) is EngineCsvInformationDto row &&
                        row.OptimizeStatus != (int)EngineOptimizeStatus.NotOptimize)
                    {
                        ids.Add(row.Id);
                    }
                }

                // When nothing deletable is selected, no prompt appears and nothing happens.
                // Declining the prompt returns before the reload, and finally still closes the
                // overlay.
                if (ids.Count > 0)
                {
                    // Any answer other than Yes cancels the deletion.
                    if (XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeQueuesDeleteHint"],
                            L["iShare::Actions"],
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        // The return still passes through finally, which closes the overlay.
                        return;
                    }

                    // All collected ids go to the service in one request.
                    await _engineCsvInformationsAppService.DeleteOptimizeQueueAsync(
                        new DeleteEngineCsvInformationDto() { Ids = ids, });
                    // The reload happens only after a confirmed deletion.
                    await this.ReloadAsync();
                }
            }
            catch (Exception ex)
            {
                // The overlay is closed before the message box so the error is not hidden behind
                // it. finally then closes it once more.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(splashScreenManager);
                // The plain WinForms message box shows only the exception message, not the full
                // formatted text used in the import logs.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(splashScreenManager);
            }
        }

        /// <summary>
        /// Returns true only when path, once fully resolved, lies under baseFolder. A trailing
        /// separator is appended to the base, so "backup\A" does not match "backup\AB\x". The
        /// comparison ignores case, as Windows paths do. Zip entries with ".." or rooted names fail
        /// this test and are skipped.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            var baseFull = Path.GetFullPath(baseFolder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Rebuilds the six record lists from scratch on every call, so lines from a previous saw
        /// file never carry over. An empty input leaves all six lists empty.
        /// </summary>
        private void AnalysisSaw(string[] sawlines)
        {
            // New lists are assigned to the fields, not cleared. Any other reference to the old
            // lists keeps the previous file's lines.
            BRD2List = new List<string>();
            XBRD2List = new List<string>();
            PNL2List = new List<string>();
            PTN2List = new List<string>();
            PTNRList = new List<string>();
            PTNList = new List<string>();
            // Lines are handled in file order, so each list keeps the order the lines had in the
            // file.
            for (int i = 0; i < sawlines.Length; i++)
            {
                // Because of the else-if, a line is added to at most one of XBRD2List and
                // BRD2List.
                if (sawlines[i].StartsWith("XBRD2"))
                {
                    // The XBRD2 test comes first, which keeps XBRD2 lines out of BRD2List.
                    XBRD2List.Add(sawlines[i]);
                }
                else if (sawlines[i].StartsWith("BRD2")) //包含XBRD2则会包含BRD2
                {
                    // Only lines that start with "BRD2" and not "XBRD2" are added to BRD2List.
                    BRD2List.Add(sawlines[i]);
                }

                // Field 1 is read after splitting on commas. A PNL2 line with no comma would throw
                // here, and the && only spares lines that do not start with "PNL2".
                if (sawlines[i].StartsWith("PNL2") &&
                    !sawlines[i].Split(",")[1].Contains("条子")) //去掉条子：上料的时候切过了已经，不算成料件在这里
                {
                    //内部含有并且不是条子
                    PNL2List.Add(sawlines[i]);
                }

                // PTN2 and PTNR lines are each kept in their own list and also together in
                // PTNList, in file order. PTNList is therefore the union of the two and not a
                // separate record type.
                if (sawlines[i].StartsWith("PTN2"))
                {
                    // A PTN2 line is added to both PTN2List and the combined PTNList.
                    PTN2List.Add(sawlines[i]);
                    // Adding it to PTNList here keeps PTN2 and PTNR lines together in their
                    // original order.
                    PTNList.Add(sawlines[i]);
                }

                // This is a separate if rather than an else, but no line can start with both
                // "PTN2" and "PTNR", so each line is added at most once.
                if (sawlines[i].StartsWith("PTNR"))
                {
                    // A PTNR line is added to PTNRList.
                    PTNRList.Add(sawlines[i]);
                    // The same line is also appended to PTNList, next to the PTN2 lines.
                    PTNList.Add(sawlines[i]);
                }
            }
        }
    }
}
