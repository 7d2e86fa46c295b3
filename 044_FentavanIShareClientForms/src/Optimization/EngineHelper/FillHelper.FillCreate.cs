/*
 * Runs the fill step that follows a saw optimization for one CSV job. It loads optional fill
 * settings from a JSON file beside the executable and marks the job as Filling. It then parses the
 * optimized saw lines and CSV parts into shared helper state and builds the fill-board lists. Next
 * it starts the fill optimization and races it against a configured timeout. On timeout it cleans
 * up the external process and output files and records a failure; otherwise it marks the job
 * FillSussess.
 */
using DevExpress.XtraEditors;
using ELTATO;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.ImportFileSettingDetails;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Utility.Data;
namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    public partial class FillHelper
    {

        /// <summary>
        /// Returns true only when the fill task finishes before the timeout with a Success result.
        /// The sawlines, CsvWorkpieceViewModels and texture members it reads are filled by the
        /// Analysis calls, so those calls must run first.
        /// </summary>
        public async Task<bool> FillCreateAsync(string aftreOptimizesawPath, string aftreFillsawPath, OptimizationEngineSettingDto _optimizeSettingDto, List<EngineCsvDetailPartDto> fillCsvDetailParts, List<EngineImportFileSettingDetailDto> _importFileSettingDetailDtos, EngineCsvInformationDto csvInformation, IEngineCsvInformationsAppService _engineCsvInformationsAppService, IEngineOptimizationService _engineOptimizationService, ILocalizationConfiguration L, bool hasDRATANOR_Output = false)
        {
            // Stays empty unless FillSetting.json has content, so the picture and cleanup paths
            // below then combine from an empty base.
            string sawPathAfterFilling = string.Empty;

            FillSettingViewModel fillSettingViewModel = new FillSettingViewModel();
            // 首先检查 FillSetting.json 文件是否存在，如果不存在则创建
            if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FillSetting.json")))
            {
                // Closing the handle at once releases the new empty file so it can be read on the
                // next line.
                File.Create(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FillSetting.json")).Close();
            }
            string json = Fentavan.Utility.IO.FileHelper.ReadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FillSetting.json"));
            // An empty file leaves the default view model and an empty sawPathAfterFilling.
            if (!string.IsNullOrEmpty(json))
            {
                fillSettingViewModel = JsonConvert.DeserializeObject<FillSettingViewModel>(json);
                sawPathAfterFilling = fillSettingViewModel.SawPathAfterFilling;
            }
            var isFill = false;
            // The Filling status is saved before any parsing, so a job that throws later stays in
            // that status.
            csvInformation.OptimizeStatus = (int)EngineOptimizeStatus.Filling;
            await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
            // Loads the optimized saw output into the shared sawlines member that the Analysis
            // calls below parse.
            ReadAllLines(aftreOptimizesawPath, out sawlines, encoding);
            // isFill is true from here on and is set from the fill result when the fill task
            // finishes before the timeout; on timeout it is set to false.
            isFill = true;
            ////分析锯切结果参数
            AnalysisSaw(sawlines, _optimizeSettingDto);
            ////分析CSV明细
            AnalysisCsv(fillCsvDetailParts, _importFileSettingDetailDtos, _optimizeSettingDto);
            //excel中的废料是用来确定锯切后废料切割优化的长宽尺寸的，对填充后的废料是没有影响的
            AnalysisOffcutSaw(sawlines, false);

            // Only boards flagged IsCBorads "1" with Priority "1" are fill candidates; the other
            // flagged boards go to the split list further down.
            CboradsViewModels = CsvWorkpieceViewModels.Where(x => x.IsCBorads == "1" && x.Priority == "1").ToList();
            List<dynamic> list = new List<dynamic>();
            foreach (var item in CboradsViewModels)
            {
                // A board with no material is expanded into one row per texture key. For example,
                // three keys and one such board give three rows sharing its size, quantity, grain
                // and UPI.
                if (string.IsNullOrEmpty(item.WorkMaterial))
                {
                    foreach (var texture_item in texture)
                    {
                        dynamic texture_data = new ExpandoObject();
                        texture_data.WorkDescription = item.WorkDescription;
                        texture_data.WorkMaterial = texture_item.Key;
                        texture_data.WorkLength = item.WorkLength;
                        texture_data.WorkWidth = item.WorkWidth;
                        texture_data.WorkQty = item.WorkQty;
                        texture_data.WorkGrain = item.WorkGrain;
                        // The temp fields get fixed values for every expanded row; only temp5 is
                        // "1".
                        texture_data.temp1 = "0";
                        texture_data.temp2 = "0";
                        texture_data.temp3 = "0";
                        texture_data.temp4 = "0";
                        texture_data.temp5 = "1";
                        texture_data.temp6 = "0";
                        texture_data.temp7 = "0";
                        texture_data.UPI = item.UPI;
                        texture_data.removeNew = "";
                        texture_data.IsCBorads = "1";
                        texture_data.Priority = item.Priority;
                        texture_data.WorkThk = item.WorkThk;
                        list.Add(texture_data);
                    }
                }
                else
                {
                    // A board that already has a material is passed through unchanged as its view
                    // model.
                    list.Add(item);
                }

            }
            // Priority is a string, so the ordering is textual: "10" sorts before "2".
            SplitboradsViewModels = CsvWorkpieceViewModels.Where(x => x.IsCBorads == "1" && x.Priority != "1").OrderBy(x => x.Priority).ToList();
            var fillTask = ScheduleAutoFillOptimization(aftreOptimizesawPath, aftreFillsawPath, csvInformation, _optimizeSettingDto, csvInformation.PlanNo, list, SplitboradsViewModels, _optimizeSettingDto.engineFillSettingDto.MinLengthOfStrips, _optimizeSettingDto, sawPathAfterFilling);
            // FillTimeoutPeriod is read as seconds.
            var timeoutTask = Task.Delay(TimeSpan.FromSeconds(_optimizeSettingDto.engineFillSettingDto.FillTimeoutPeriod));
            // WhenAny only reports which task finished first. The fill task is not cancelled and
            // may still be running after a timeout.
            var task = await Task.WhenAny(fillTask, timeoutTask);
            if (task == fillTask)
            {
                // Awaiting the completed task returns its result without waiting.
                var result = await fillTask;
                if (result.ResultType == OperationResultType.Success)
                {
                    isFill = true;
                }
                else
                {
                    isFill = false;
                }
            }
            else
            {
                isFill = false;
                // Calls ClosePress only when a process with this name is running.
                if (Process.GetProcessesByName("DataCutritePartnerX64Console").ToList().Count > 0)
                {
                    ClosePress("DataCutritePartnerX64Console");
                }
                // 保存填充后图片地址
                SavePicturePath(sawPathAfterFilling, csvInformation.PlanNo);
                if (File.Exists(aftreFillsawPath))
                {
                    // Removes any partial fill output left by the timed-out run.
                    File.Delete(aftreFillsawPath);
                }
                if (Directory.Exists(Path.Combine(sawPathAfterFilling, "pic", csvInformation.PlanNo)))
                {
                    Directory.Delete(Path.Combine(sawPathAfterFilling, "pic", csvInformation.PlanNo), true);
                }
                csvInformation.OptimizeStatus = (int)EngineOptimizeStatus.OptimizeFailure;
                // The localized failure text is joined with a fixed timeout note and is also
                // passed to the log call below.
                csvInformation.ExceptionMsg = L[$"Optimization::Enum:OptimizationType:FillFailure"] + "-填充处理超时！";
                await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                // Queues a Failure log entry with no result data, tagged with the configured user
                // name path and IP address.
                await _engineOptimizationService.QueueWriteOptimizeLogAsync(csvInformation, csvInformation.ImportPartSawParams, csvInformation.ImportPartOptParams, string.Empty, csvInformation.ExceptionMsg, OptimizeResults.Failure.ToString(), null, null, null, null, null, null, null, null, null, null,
                _optimizeSettingDto.engineSetting.UserNamePath, _optimizeSettingDto.engineSetting.IpAddress, hasDRATANOR_Output);
            }
            // This runs only when the fill task finished before the timeout, so a timed-out job
            // keeps its OptimizeFailure status.
            if (csvInformation != null && task == fillTask)
            {
                // Any completed fill task reaches this status, whether its result was Success or
                // not.
                csvInformation.OptimizeStatus = (int)EngineOptimizeStatus.FillSussess;
                await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
            }
            // After a timeout this is false, even though the fill task may still finish later.
            return isFill;
        }
    }
}
