/*
 * Runs one queued fill-optimization entry from start to finish. It marks the entry as optimizing
 * on the remote service, writes its saw text to a signed local .saw file, and parses the saw and
 * csv lines into workpieces split into three groups. Those groups and the entry's fill options go
 * to SaveFile2. On success the remote entry is deleted with flag false. On failure a picture is
 * saved, generated output is removed and the entry is deleted with flag true. Either way
 * WriteOptimizeLog records the message and elapsed time.
 */
using CSScriptLibrary;
using DevExpress.Utils.Menu;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.Design.Commands;
using DevExpress.XtraReports.Wizard;
using DevExpress.XtraTreeList.ViewInfo;
using ELTATO.Helpers;
using ELTATO.Utility;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization.FillOptimizationDataSheetSettings;
using Fentavan.Optimization.FillOptimizationQueues;
using Fentavan.Optimization.Settings;
using Polly;
using Quartz;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.UI;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;


namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Jobs
{
    public partial class FillOptimizationQueuesJob : IJob
    {
        private async Task ScheduleAutoFillOptimizationQueue(FillOptimizationQueueDto fillOptimizationQueue, List<FillOptimizationDataSheetSettingDto> sheetsSetting = null)
        {
            // endTime is only refreshed on success, so a failed run or a null entry logs a
            // duration of about zero seconds.
            DateTime startTime = DateTime.Now, endTime = DateTime.Now;
            string logMes = string.Empty;
            // This default record is what gets logged when SaveFile2 is never reached.
            LogRecord logRecord = new ViewModels.LogRecord();
            try
            {
                // A null entry skips all work, but WriteOptimizeLog is still called with null.
                if (fillOptimizationQueue != null)
                {
                    // Reset per run so workpieces from an earlier entry don't leak into the groups
                    // built below.
                    CsvWorkpieceViewModels = new List<object>();
                    fillOptimizationQueue.OptimizeState = OptimizeState.Optimizating;
                    // The mapped update carries the Optimizating state, so the remote record shows
                    // progress before the long work starts.
                    var queue = _objectMapper.Map<FillOptimizationQueueDto, FillOptimizationQueueUpdateDto>(fillOptimizationQueue);
                    await _fillOptimizationQueuesAppService.UpdateAsync(fillOptimizationQueue.Id, queue);//更新队列头为正在优优化
                    // FileData is JSON holding both file texts; the split lines go into shared
                    // fields that the Analysis methods read.
                    var sawAndcsv = Newtonsoft.Json.JsonConvert.DeserializeObject<ViewModels.SawAndCsvClass>(fillOptimizationQueue.FileData);
                    csvlines = sawAndcsv.CsvFileData.Split(Separator);
                    sawlines = sawAndcsv.SawFileData.Split(Separator);
                    // The old file must go first, because the stream below opens with
                    // FileMode.Append and would otherwise add to its contents.
                    if (File.Exists(Path.Combine(_yaml["baseFilePath"], fillOptimizationQueue.PlanNo + ".saw")))
                    {
                        File.Delete(Path.Combine(_yaml["baseFilePath"], fillOptimizationQueue.PlanNo + ".saw"));
                    }

                    using (FileStream fs = new FileStream(Path.Combine(_yaml["baseFilePath"], fillOptimizationQueue.PlanNo + ".saw"), FileMode.Append))
                    {
                        // UTF8Encoding(true) writes a byte-order mark at the start of the file.
                        using (StreamWriter sw = new StreamWriter(fs, new UTF8Encoding(true)))
                        {
                            var sawtxt = string.Empty;
                            // Each line gets a newline and WriteLine adds one more, so ["A","B"]
                            // ends as A, B, then an empty line.
                            for (int i = 0; i < sawlines.Count(); i++)
                            {
                                sawtxt += sawlines[i] + Environment.NewLine;
                            }
                            sw.WriteLine(sawtxt);
                            sw.Close();
                        }
                    }
                    // Signing runs only after the writer is disposed, so the whole text is on
                    // disk.
                    ELTATO.DataSign.DataSignFactory.SignSawFile(Path.Combine(_yaml["baseFilePath"], fillOptimizationQueue.PlanNo + ".saw"), isPublish: false, isLis: false);
                    // The upx model and optional sheet settings are used only by the csv step; the
                    // saw steps read the same lines.
                    var upxModel = GetUpxData(UpxFilePath);
                    AnalysisSaw(sawlines);
                    AnalysisCsv(csvlines, upxModel, sheetsSetting);
                    AnalysisOffcutSaw(sawlines);
                    // Rows with IsCBorads "1", "2" or "0" go to the three groups; any other value
                    // lands in none.
                    CboradsViewModels = CsvWorkpieceViewModels.Where(x => x.IsCBorads == "1").ToList();
                    StandardsViewModels = CsvWorkpieceViewModels.Where(x => x.IsCBorads == "2").ToList();
                    SplitboradsViewModels = CsvWorkpieceViewModels.Where(x => x.IsCBorads == "0").OrderBy(x => x.Priority).ToList();

                    var utilizationRate = fillOptimizationQueue.UtilizationRate;
                    // Minimum strip length comes from the shared settings object; the other
                    // options come from this entry.
                    var minLengthOfStrip = fillOptimizationSettingsDto.MinLengthOfStrip;
                    var isFillCPart = fillOptimizationQueue.IsFillCPart;
                    var isFillStrip = fillOptimizationQueue.IsFillStrip;
                    var isFillStandard = fillOptimizationQueue.IsFillStandard;


                    // Reads the signed file under baseFilePath and writes output under
                    // FillSawSavePath; its record replaces the default one.
                    logRecord = await SaveFile2(Path.Combine(_yaml["baseFilePath"], fillOptimizationQueue.PlanNo + ".saw"),
                        Path.Combine(_yaml["FillSawSavePath"], fillOptimizationQueue.PlanNo + ".saw"),
                        fillOptimizationQueue.PlanNo, CboradsViewModels, StandardsViewModels, SplitboradsViewModels,
                        minLengthOfStrip, utilizationRate,isFillCPart, isFillStrip, isFillStandard);

                    // This state is set only on the local DTO, which is then passed to the log.
                    fillOptimizationQueue.OptimizeState = OptimizeState.OptimizeSucceed;

                    var update = _objectMapper.Map<FillOptimizationQueueDto, FillOptimizationQueueUpdateDto>(fillOptimizationQueue);
                    // Deletion happens only after SaveFile2 succeeded.
                    await _fillOptimizationQueuesAppService.DeleteAsync(fillOptimizationQueue.Id, false);
                    logMes = "优化成功";
                    endTime = DateTime.Now;
                }
            }
            catch (Exception err)
            {
                //拍照
                SavePicturePath(_yaml["FillSawSavePath"], fillOptimizationQueue.PlanNo);
                // State and message are set locally so the log shows the failure.
                fillOptimizationQueue.OptimizeState = OptimizeState.OptimizeFailed;//优化出现问题
                fillOptimizationQueue.ExcetpionMsg = err.Message;
                var queue = _objectMapper.Map<FillOptimizationQueueDto, FillOptimizationQueueUpdateDto>(fillOptimizationQueue);
                await _fillOptimizationQueuesAppService.DeleteAsync(fillOptimizationQueue.Id, true);//删除远程队列头以及明细
                // Only outputs under FillSawSavePath are removed; the .saw file under baseFilePath
                // stays.
                if (File.Exists(Path.Combine(_yaml["FillSawSavePath"], fillOptimizationQueue.PlanNo + ".saw")))
                {
                    File.Delete(Path.Combine(_yaml["FillSawSavePath"], fillOptimizationQueue.PlanNo + ".saw"));//删除生成的saw文档
                }
                if (Directory.Exists(Path.Combine(_yaml["FillSawSavePath"], "pic", fillOptimizationQueue.PlanNo)))
                {
                    Directory.Delete(Path.Combine(_yaml["FillSawSavePath"], "pic", fillOptimizationQueue.PlanNo), true);//删除生成的图片文件
                }
                logMes = err.Message;
            }
            var time = endTime - startTime;
            double timeSeconds = time.TotalSeconds;
            await WriteOptimizeLog(fillOptimizationQueue, logMes, logRecord, startTime, endTime, timeSeconds);

        }
    }
}
