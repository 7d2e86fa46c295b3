/*
 * Records the result of a saw optimization run on the newest fill queue entry for a plan, and
 * checks an optimizer MDB database for problems. OptimizedFill archives the optimization folder
 * and saw file under a subfolder named after the entry's current status. It then moves the entry
 * to its next status based on the other entries for the same plan, and for an entry whose fill was
 * imported it may run the workpiece fill and read the resulting saw file. Any error marks the
 * entry "fill failed", and the entry is written back through the fill queue service either way.
 * VerificationOptimizedData reads batch summaries and parts from the MDB and warns on an empty
 * summary or a negative storage quantity.
 */
using ELTATO.Data;
using System;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.CSVOptimizeBatchBrowses;
using Fentavan.Optimization.CSVOptimizeParts;
using Fentavan.Optimization.OptimizeFillQueues;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Core.Localizations;
using CSScriptLibrary;
using System.IO;
using Fentavan.iShare.Client.Forms.Shared;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using Fentavan.Utility.Data;
using ELTATO.Helpers;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills;
using Fentavan.Optimization.WorkPieceFillRecords;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        public async System.Threading.Tasks.Task OptimizedFill(CSVOptimizeQueueDto optimizeQueueEntity, string sawFileFullName, string optimizeFilePath)
        {
            var optimizeCsvFillQueues = await _optimizeFillQueuesAppService.GetListAsync(new GetOptimizeFillQueuesInput());
            // Entries are matched by file name, so for PlanNo "P001" only entries with FileName
            // "P001.csv" qualify, and the newest by CreationTime wins. With no match the method
            // returns without changing anything.
            var currfillQueue = optimizeCsvFillQueues.Items.ToList().OrderByDescending(x => x.CreationTime).Where(x => x.FileName == optimizeQueueEntity.PlanNo + ".csv").FirstOrDefault();
            if (currfillQueue != null)
            {
                OptimizeFillQueueUpdateDto optimizeFillQueueUpdateDto;
                try
                {
                    //拷贝
                    var currfillQueues = optimizeCsvFillQueues.Items.Where(x => x.PlanNo == currfillQueue.PlanNo).ToList();
                    var files = System.IO.Directory.GetFiles(optimizeFilePath);
                    // GetFiles lists only top-level files. The archive folder is named from the
                    // status before it is changed below, so an entry in "fill imported" archives
                    // into a subfolder of that name.
                    var targetDirectory = Path.Combine(optimizeFilePath, currfillQueue.UpdateStatus);
                    if (!Directory.Exists(targetDirectory)) Directory.CreateDirectory(targetDirectory);

                    foreach (var file in files)
                    {
                        // Taking the part after the last backslash keeps just the file name, so
                        // every file lands flat in the status folder.
                        var targetFilePath = System.IO.Path.Combine(targetDirectory, file.Split("\\").Last());
                        FileHelper.CopyFile(file, targetFilePath);
                    }

                    // GetFileNameWithoutExtension drops any extension on PlanNo, so "P001" gives
                    // "P001.saw". The true argument lets a later run overwrite an earlier archived
                    // copy.
                    var sawFilePath = Path.Combine(targetDirectory, Path.GetFileNameWithoutExtension(optimizeQueueEntity.PlanNo) + ".saw");
                    File.Copy(sawFileFullName, sawFilePath, true);

                    //优化更新
                    currfillQueue.IsOptimize = true;

                    currfillQueue.ExceptionMsg = null;

                    // currfillQueues includes the current entry itself. If any entry of the plan
                    // is in "optimization failed", this entry becomes "optimization succeeded"
                    // with no fill, and this check takes priority over the status checks below.
                    if (currfillQueues.Where(x => x.UpdateStatus == "优化失败").Count() > 0)
                    {
                        currfillQueue.UpdateStatus = "优化成功";
                        currfillQueue.IsFill = false;
                    }
                    else if (currfillQueue.UpdateStatus == "预优化已导入")
                    {
                        //查找匹配优化已导入并且优化填充未导入的队列
                        var currFill = currfillQueues.Where(x => x.PlanNo == currfillQueue.PlanNo && (x.UpdateStatus == "优化填充未导入" || x.UpdateStatus == "预优化未导入")).FirstOrDefault();
                        // When no entry of the plan is waiting as "fill not imported" or
                        // "pre-optimization not imported", the plan ends as "optimization
                        // succeeded". Otherwise it waits as "fill not imported". IsFill stays
                        // false on both paths.
                        if (currFill == null)
                        {
                            currfillQueue.UpdateStatus = "优化成功";
                            currfillQueue.IsFill = false;
                        }
                        else
                        {
                            currfillQueue.UpdateStatus = "优化填充未导入";
                            currfillQueue.IsFill = false;
                        }
                    }
                    else if (currfillQueue.UpdateStatus == "优化填充已导入")
                    {
                        //优化填充
                        currfillQueue.UpdateStatus = "优化填充成功";
                        currfillQueue.IsFill = true;

                        // Fill records already stored for this saw run (Runs = "P001.saw") are
                        // deleted one by one before a new fill is produced, so a repeated run does
                        // not add to old records.
                        var pages = await _workPieceFillRecordsAppService.GetListAsync(new GetWorkPieceFillRecordsInput { Runs = optimizeQueueEntity.PlanNo + ".saw" });
                        foreach (var item in pages.Items)
                        {
                            await _workPieceFillRecordsAppService.DeleteAsync(item.Id);
                        }

                        // The YAML file is read from the Contents folder under the application
                        // base directory. Its FillSawSavePath key decides where the filled saw
                        // file is written.
                        var ymlHelper = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "OffcutWorkpiecePack.yml"));
                        var queue = currfillQueues.Where(x => x.PlanNo == currfillQueue.PlanNo && x.UpdateStatus == "优化填充未导入").FirstOrDefault();
                        if (queue != null)
                        {
                            // The fill runs only when both the archived saw copy and the waiting
                            // entry's CSV exist. Otherwise the status still becomes "fill
                            // succeeded", but no new saw output is made.
                            if (System.IO.File.Exists(sawFilePath) && System.IO.File.Exists(queue.CsvFilePath))
                            {
                                // These folder names are relative, so they resolve against the
                                // process's current working directory, not the application base
                                // directory.
                                if (!System.IO.Directory.Exists(@"WorkPieceFillCsv"))
                                {
                                    System.IO.Directory.CreateDirectory(@"WorkPieceFillCsv");
                                }
                                if (!System.IO.Directory.Exists(@"WorkPieceFillSaw"))
                                {
                                    System.IO.Directory.CreateDirectory(@"WorkPieceFillSaw");
                                }
                                //复制csv文件到当前路径
                                var targetCsvPath = Path.Combine(@"WorkPieceFillCsv", queue.FileName);

                                //优化saw保存路径
                                sawFileFullName = ymlHelper["FillSawSavePath"];
                                var fillsawName = Path.GetFileNameWithoutExtension(optimizeQueueEntity.PlanNo) + ".saw";
                                // An empty setting falls back to the local WorkPieceFillSaw
                                // folder. For example, FillSawSavePath "Out" with PlanNo "P001"
                                // gives "Out\P001.saw".
                                if (string.IsNullOrEmpty(sawFileFullName))
                                {
                                    sawFileFullName = Path.Combine(@"WorkPieceFillSaw", fillsawName);
                                }
                                else
                                {
                                    sawFileFullName = Path.Combine(sawFileFullName, fillsawName);
                                }

                                File.Copy(queue.CsvFilePath, targetCsvPath, true);

                                // The fill view loads the copied CSV and then the archived saw.
                                // SaveFile2 writes from sawFilePath to the computed output path.
                                // Afterwards the working CSV is copied back over the entry's
                                // original CSV, so changes made to it during the fill reach the
                                // queue's file.
                                await _workPieceFillView.ImportCsv(targetCsvPath);
                                await _workPieceFillView.ImportSaw(sawFilePath);

                                //正式启动优化填充程序
                                await _workPieceFillView.SaveFile2(sawFilePath, sawFileFullName, fillsawName);
                                await _workPieceFillView.UpdateNumWriteCsv();
                                File.Copy(targetCsvPath, queue.CsvFilePath, true);
                            }
                        }
                        // The optimize queue's message is carried over to the fill entry, so an
                        // error recorded there shows on this entry too.
                        currfillQueue.ExceptionMsg = optimizeQueueEntity.ExceptionMsg;

                    }

                    //读取saw文件
                    if (System.IO.File.Exists(sawFileFullName))
                    {
                        //复制saw文件
                        var fillsawFilePath = Path.Combine(targetDirectory, sawFileFullName.Split("\\").Last());
                        // On the paths without a completed fill, sawFileFullName is still the
                        // input saw file; after a fill it is the generated output. Either file is
                        // archived and read here, and IsFill tells the reader which case it is.
                        FileHelper.CopyFile(sawFileFullName, fillsawFilePath);

                        //开始读取saw文件
                        await ReadSawWriteOptimizationFillResultCompares(optimizeQueueEntity, sawFileFullName, currfillQueue.IsFill);
                    }

                }
                catch (Exception ex)
                {
                    // A failure in copying, importing or reading lands here. The entry is still
                    // saved below with status "fill failed" and the exception text, and the
                    // exception is not passed to the caller.
                    currfillQueue.IsFill = false;
                    currfillQueue.UpdateStatus = "优化填充失败";
                    currfillQueue.ExceptionMsg = "优化填充失败，异常错误是：{0}！".FormatWith(ex.Message);
                }
                // This runs on success and on failure alike, writing the changed status, IsFill
                // and message back to the queue service.
                optimizeFillQueueUpdateDto = _objectMapper.Map<OptimizeFillQueueDto, OptimizeFillQueueUpdateDto>(currfillQueue);
                await _optimizeFillQueuesAppService.UpdateAsync(currfillQueue.Id, optimizeFillQueueUpdateDto);
            }
        }

        public OperationResult VerificationOptimizedData(string mdbFile)
        {
            // The result starts as Failure. On the normal path only the two warning checks below
            // change it.
            var result = new OperationResult(OperationResultType.Failure);

            try
            {
                using (var oleConnection = OleConnectionProvider.GetOleConnection(mdbFile))
                {
                    // Open is called only when the provider returns a connection that is not
                    // already open.
                    if (oleConnection.State != ConnectionState.Open)
                    {
                        oleConnection.Open();
                    }

                    //1)查询Batch Summary表
                    var batchBrowses = CSVBatchBrowseReader(oleConnection, "");
                    // An empty batch summary returns a warning before any parts are read.
                    if (batchBrowses.Count == 0)
                    {
                        oleConnection.Close();
                        oleConnection.Dispose();
                        result.ResultType = OperationResultType.Warning;
                        result.Message = L["Optimization::CutRiteMDBNotBatchSummaryHint"];
                        return result;
                    }
                    //2)查询Part表
                    var optimizePartInfos = CSVPartReader(oleConnection, "", batchBrowses, "", false);
                    foreach (var item in optimizePartInfos)
                    {
                        // The first part with a negative StorageQtys sets the warning and stops
                        // the scan, since one such part is enough.
                        if (item.StorageQtys < 0)
                        {
                            result.ResultType = OperationResultType.Warning;
                            result.Message = L["Optimization::CutRiteReduceProductionHint"];
                            break;
                        }

                    }

                    oleConnection.Close();
                    oleConnection.Dispose();

                }

            }
            catch (System.Exception ex)
            {
                // These values are set just before the rethrow, so the caller gets the exception,
                // not this result.
                result.ResultType = OperationResultType.Exception;
                result.Message = ex.Message;
                throw ex;
            }
            return result;
        }
    }
}
