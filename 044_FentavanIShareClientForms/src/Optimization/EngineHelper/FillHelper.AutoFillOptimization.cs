/*
 * Runs an external packing console to fill saw-plan offcuts with extra parts, strip boards and
 * standard boards, then merges what it places back into the saw file. ScheduleAutoFillOptimization
 * builds strip specifications from the strip view models and writes them, with the workpiece lists
 * and fill limits, into a YAML file at a fixed path. It then starts the console, whose last stdout
 * line is read as a JSON list of placements keyed by barcode. The saw file is re-read and the
 * placements are mapped onto cloned workpieces, written back as PNL2 lines and signed. When
 * pictures are enabled, the console runs a second time only to draw them.
 */
using ELTATO.DataSign;
using ELTATO.Helpers;
using ELTATO.Utility;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.Optimization;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.Settings;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Threading;
using File = System.IO.File;

using System.Diagnostics;
using System.IO;
using System.Dynamic;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using DevExpress.XtraEditors;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    public partial class FillHelper
    {


        /// <summary>
        /// Reads and replaces shared state on this partial class: sawlines, the
        /// PNL2/PNL2Strip/PNL2Stand line lists, the workpiece view-model lists, FillIndex,
        /// UsedPartIndexList and IsFill. It returns NoAction when the console places nothing;
        /// otherwise it returns the Success result created at the start. Exceptions from the
        /// console launch are rethrown to the caller.
        /// </summary>
        private async Task<OperationResult> ScheduleAutoFillOptimization(string originalSawPath, string saveFilePath, EngineCsvInformationDto cSVOptimizeQueueDto, OptimizationEngineSettingDto optimizationEngineSettingDto, string planNo, List<dynamic> CsvViewModels, List<dynamic> SplitboradsViewModels, float LimitLength, OptimizationEngineSettingDto _optimizeSettingDto, string sawPathAfterFilling)
        {
            var result = new OperationResult(OperationResultType.Success);

            if (sawlines == null || CsvViewModels == null || CsvViewModels.Count == 0)
            {
                SawWorkpieceViewModelsTemp = new List<object>();
            }
            // These three output lists are rebuilt on every call, so results from an earlier fill
            // never carry over into this one.
            SawWorkpieceWriteViewModels = new List<object>();
            StripSawWorkpieceViewModels = new List<object>();
            StandSawWorkpieceViewModels = new List<object>();
            SawWorkpieceViewModelsTemp = CloneList(SawWorkpieceViewModels);
            // The console gets clones rather than the live lists, so later changes to the
            // originals do not alter what was serialized for it.
            CsvWorkpieceViewModelsTemp = CloneList(CsvViewModels);

            List<StripInfoModel> stripInfoModels = new List<StripInfoModel>();
            string StripSpecifications = string.Empty;
            // 构建拉条信息
            if (SplitboradsViewModels.Count() > 0)
            {
                // 按照优先级排序拉条信息模型
                List<SplitViewModels> splitViewModels = new List<SplitViewModels>();
                foreach (var item in SplitboradsViewModels)
                {
                    var splitViewModel = new SplitViewModels();
                    splitViewModel.WorkDescription = item.WorkDescription;
                    splitViewModel.WorkGrain = item.WorkGrain;
                    splitViewModel.WorkLength = FormatHelper.FormatDecimal((item.WorkLength ?? 0).ToString());
                    splitViewModel.WorkMaterial = item.WorkMaterial;
                    splitViewModel.WorkWidth = FormatHelper.FormatDecimal((item.WorkWidth ?? 0).ToString());
                    // A null WorkQty or Priority falls back to 0 through the ?? before parsing, so
                    // a row missing either value sorts first and asks for zero strips.
                    splitViewModel.WorkQty = int.Parse((item.WorkQty ?? 0).ToString());
                    splitViewModel.UPI = item.UPI;
                    splitViewModel.Priority = int.Parse((item.Priority ?? 0).ToString());
                    splitViewModels.Add(splitViewModel);
                }

                // OrderBy is a stable sort, so rows with equal priority keep their input order.
                // Because only the first row for a width and material pair is kept below, the
                // lowest priority number decides StripNum for that pair.
                splitViewModels = splitViewModels.OrderBy(x => x.Priority).ToList();
                // 按照适合的拉条规格
                Dictionary<string, int> tempQty = new Dictionary<string, int>();
                foreach (var split in splitViewModels)
                {
                    // A strip row with no material is expanded to one strip per key in texture.
                    // With texture keys A and B and width 50, it yields strips (50, A) and (50,
                    // B), unless an earlier row already added either pair.
                    if (string.IsNullOrEmpty(split.WorkMaterial))
                    {
                        foreach (var item in texture)
                        {
                            if (stripInfoModels.Where(x => x.Width == split.WorkWidth && x.MaterialCode == item.Key).Count() <= 0)
                            {
                                var tempStrip = new StripInfoModel { Width = split.WorkWidth, MaterialCode = item.Key, StripNum = split.WorkQty, Length = Convert.ToDecimal(LimitLength) };
                                stripInfoModels.Add(tempStrip);
                                // tempQty is used only as a set of widths: a width is recorded
                                // once, when its first new strip is added, and its value stays 0.
                                if (!tempQty.ContainsKey(split.WorkWidth.ToString()))
                                {
                                    tempQty.Add(split.WorkWidth.ToString(), 0);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (stripInfoModels.Where(x => x.Width == split.WorkWidth && x.MaterialCode == split.WorkMaterial).Count() <= 0)
                        {
                            var tempStrip = new StripInfoModel { Width = split.WorkWidth, MaterialCode = split.WorkMaterial, StripNum = split.WorkQty, Length = Convert.ToDecimal(LimitLength) };
                            stripInfoModels.Add(tempStrip);
                            if (!tempQty.ContainsKey(split.WorkWidth.ToString()))
                            {
                                tempQty.Add(split.WorkWidth.ToString(), 0);
                            }
                        }
                    }
                }

                // Joins the distinct widths in first-seen order. Widths 50, 80 and 50 become
                // "50;80". With no strip rows, StripSpecifications stays empty.
                StripSpecifications = string.Join(";", tempQty.Keys);
            }

            ProcessStartInfo start = new ProcessStartInfo();
            // The console is started without arguments, so this YAML file at a fixed path under
            // the application folder is the only input this code hands it. It must be saved before
            // the process starts.
            var htmlPathYml = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fentavan.DataCutritePartner", "Contents", "OffcutWorkpiecePack.yml");
            var ymlHelper = new YAMLHelper(htmlPathYml);
            // Reads the "test" entry into a local that nothing below uses.
            var test = ymlHelper["test"];
            ymlHelper["SawWorkpieceViewModelsTemp"] = JsonConvert.SerializeObject(SawWorkpieceViewModelsTemp);
            ymlHelper["CsvWorkpieceViewModelsTemp"] = JsonConvert.SerializeObject(CsvWorkpieceViewModelsTemp);
            ymlHelper["StandardsViewModelsTemp"] = JsonConvert.SerializeObject(StandardsViewModelsTemp); ;
            ymlHelper["OffcutViewModels"] = JsonConvert.SerializeObject(OffcutViewModels);
            ymlHelper["saveFilePath"] = saveFilePath;
            ymlHelper["baseFilePath"] = originalSawPath;
            // Both picture flags are off for this first run, so the console computes placements
            // only. The picture run later in this method sets onlyGeneratePic to True.
            ymlHelper["generatePic"] = "False";
            ymlHelper["onlyGeneratePic"] = "False";
            // No parts are marked as used yet, so an empty list is sent. The picture run sends
            // UsedPartIndexList instead.
            ymlHelper["UsedPartIndexList"] = JsonConvert.SerializeObject(new List<CutritePartInfoDetail>());
            ymlHelper["FillNewOffcutMinLength"] = optimizationEngineSettingDto.engineFillSettingDto.MinLengthRemainingAfter.ToString();
            ymlHelper["FillNewOffcutMinWidth"] = optimizationEngineSettingDto.engineFillSettingDto.MinWidthRemainingAfter.ToString();
            ymlHelper["FillOleOffcutMinLength"] = optimizationEngineSettingDto.engineFillSettingDto.MinLengthRemainingBefore.ToString();
            ymlHelper["FillOleOffcutMinWidth"] = optimizationEngineSettingDto.engineFillSettingDto.MinWidththRemainingBefore.ToString();
            ymlHelper["FillOleOffcutMaxLength"] = optimizationEngineSettingDto.engineFillSettingDto.MaxLengthRemainingBefore.ToString();
            ymlHelper["FillOleOffcutMaxWidth"] = optimizationEngineSettingDto.engineFillSettingDto.MaxWidthRemainingBefore.ToString();
            ymlHelper["FillStripCondition"] = optimizationEngineSettingDto.engineFillSettingDto.FillStripCondition.ToString();
            // The ratio bounds are fixed at 0 to 1, and all three fill kinds (CPART, strip,
            // standard) are always enabled.
            ymlHelper["FillRatioUpper"] = "1";
            ymlHelper["FillRatioLower"] = "0";
            ymlHelper["LimitSplitLength"] = LimitLength.ToString();
            ymlHelper["stripInfoModels"] = JsonConvert.SerializeObject(stripInfoModels);
            ymlHelper["StripSpecifications"] = StripSpecifications;
            ymlHelper["IsFillCPart"] = true.ToString();
            ymlHelper["IsFillStrip"] = true.ToString();
            ymlHelper["IsFillStandard"] = true.ToString();
            // The Contents folder is created before Save so that writing the YAML file has a
            // directory to go into.
            DirectoryHelper.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fentavan.DataCutritePartner", "Contents"));
            ymlHelper.Save();
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            // The executable path is built by plain string concatenation, so BaseDirectory must
            // end with a separator. AppDomain's BaseDirectory normally does.
            start.FileName = AppDomain.CurrentDomain.BaseDirectory +
                             "Fentavan.DataCutritePartner/DataCutritePartnerX64Console.exe";
            start.WindowStyle = ProcessWindowStyle.Hidden;
            start.CreateNoWindow = true;
            start.UseShellExecute = false;
            string outputData = "";
            try
            {
                var process = new Process { StartInfo = start };


                // Each stdout line overwrites outputData, so only the last non-null line survives.
                // The console's result must therefore be a single JSON array on its final output
                // line.
                process.OutputDataReceived += (sender, e) =>
                {
                    if (e.Data != null)
                    {
                        outputData = e.Data;
                    }
                };
                process.Start();
                // The priority is raised only after Start, because PriorityClass needs a running
                // process.
                process.PriorityClass = ProcessPriorityClass.RealTime;
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                // WaitForExit without a timeout blocks this call until the console ends. In that
                // overload it also waits for the asynchronous output handlers to drain, so
                // outputData is complete when this returns.
                process.WaitForExit();
                process.Close();
                process.Dispose();
            }
            catch (Exception ex)
            {

                throw ex;
            }

            // Each element is an ExpandoObject read dynamically. The code below uses its BarCode,
            // Qty, ImageIndex and Width members.
            var results = JsonConvert.DeserializeObject<List<ExpandoObject>>(outputData);
            // 没有结果，不需要导入
            if (results == null || results.Count == 0)
            {
                // No placements means the saw file is not touched and no pictures are drawn.
                return new OperationResult(OperationResultType.NoAction);
            }


            // 删除掉之前的格式
            var pnl2Lists = PNL2List.ToList();
            ReadAllLines(saveFilePath, out sawlines, encoding);
            AnalysisSaw(sawlines, _optimizeSettingDto);

            var counter = pnl2Lists.Count;
            // Drops as many leading entries as the snapshot held, so the loop visits only entries
            // beyond that count. With a snapshot of 5 and 8 entries now, 3 are visited and
            // FillIndex gets 5, 6 and 7.
            PNL2List.RemoveRange(0, counter);
            foreach (var pnl2list in PNL2List)
            {
                FillIndex.Add(counter++);
                // 添加CPART格式
                var barcode = pnl2list.Split(',')[1];
                var filterResult = results.Where(x => barcode == ((dynamic)x).BarCode);
                dynamic result1 = filterResult.FirstOrDefault();
                var qty = 0;
                if (result1 != null)
                {
                    // A barcode can appear in several placements, so their Qty values are summed.
                    // Two results with Qty 2 and 3 give WorkQty "5" on the cloned workpiece.
                    for (int i = 0; i < filterResult.Count(); i++)
                    {
                        qty += ((dynamic)filterResult.ElementAt(i)).Qty;
                    }

                    var imageIndex = result1.ImageIndex;
                    var sawWorkpiece = CsvWorkpieceViewModelsTemp.Where(x => x.UPI == result1.BarCode)
                        .FirstOrDefault();
                    if (sawWorkpiece != null)
                    {
                        // 修改图纸的生产数量
                        var sawWorkpieceCPart = Clone(sawWorkpiece);
                        sawWorkpieceCPart.WorkQty = qty.ToString();
                        // ImageIndex is shifted by one when stored in removePattern. The same
                        // shift is used for strips and standards below.
                        sawWorkpieceCPart.removePattern = result1.ImageIndex + 1;
                        SawWorkpieceWriteViewModels.Add(sawWorkpieceCPart);
                    }
                }
                else
                {
                    // CPART进行添加
                    var sawWorkpiece = CsvWorkpieceViewModelsTemp.Where(x => x.UPI == barcode)
                        .FirstOrDefault();
                    if (sawWorkpiece != null)
                    {
                        var sawWorkpieceCPart = Clone(sawWorkpiece);
                        // A PNL2 entry the console did not place is still written, but with
                        // quantity 0. It is removed from SawWorkpieceWriteViewModels after the
                        // file is written.
                        sawWorkpieceCPart.WorkQty = "0";
                        SawWorkpieceWriteViewModels.Add(sawWorkpieceCPart);
                    }
                }
            }


            // Strip lines get a FillIndex slot whether or not a result matches them. The counter
            // continues from where the PNL2 loop stopped.
            foreach (var pnl2Strip in PNL2StripList)
            {
                var barcode = pnl2Strip.Split(',')[1];
                dynamic foundResult = results.Where(x => barcode == ((dynamic)x).BarCode).FirstOrDefault();
                if (foundResult != null)
                {
                    // 添加STRIP图纸
                    var imageIndex = foundResult.ImageIndex;
                    // Matches strip view models on field 4 (width) and field 2 (material) of the
                    // PNL2Strip line, comparing their string forms. The first match is cloned.
                    var sawWorkpices = SplitboradsViewModels.Where(x => x.WorkWidth.ToString() == pnl2Strip.Split(',')[4] && x.WorkMaterial.ToString() == pnl2Strip.Split(',')[2]);
                    var sawWorkpiece = sawWorkpices == null ? null : sawWorkpices.FirstOrDefault();
                    if (sawWorkpiece != null)
                    {
                        var sawWorkpieceStrip = Clone(sawWorkpiece);
                        sawWorkpieceStrip.removePattern = foundResult.ImageIndex + 1;
                        sawWorkpieceStrip.WorkQty = foundResult.Qty;
                        // The placed width from the console becomes the strip's WorkLength.
                        sawWorkpieceStrip.WorkLength = foundResult.Width;
                        StripSawWorkpieceViewModels.Add(sawWorkpieceStrip);
                    }
                }

                FillIndex.Add(counter++);
            }

            // 将标准切图的取出来
            foreach (var pnl2Stand in PNL2StandList)
            {

                var barcode = pnl2Stand.Split(',')[1];
                dynamic foundResult = results.Where(x => barcode == ((dynamic)x).BarCode).FirstOrDefault();
                if (foundResult != null)
                {
                    var imageIndex = foundResult.ImageIndex;
                    // Matches are compared as strings, so a value must format exactly as it
                    // appears in the line. For example, "600" would not match "600.0".
                    var sawWorkpices = StandardsViewModels.Where(x => x.WorkWidth.ToString() == pnl2Stand.Split(',')[4] && x.WorkLength.ToString() == pnl2Stand.Split(',')[3] && x.WorkMaterial.ToString() == pnl2Stand.Split(',')[2]);
                    var sawWorkpiece = sawWorkpices == null ? null : sawWorkpices.FirstOrDefault();
                    if (sawWorkpiece != null)
                    {
                        var sawWorkpieceStrip = Clone(sawWorkpiece);
                        sawWorkpieceStrip.removePattern = foundResult.ImageIndex + 1;
                        sawWorkpieceStrip.WorkQty = foundResult.Qty;
                        sawWorkpieceStrip.WorkLength = foundResult.Width;
                        StandSawWorkpieceViewModels.Add(sawWorkpieceStrip);
                    }
                }
            }

            // 输出文件，保存


            var newSawWorkpieceStrip = new List<string>();
            foreach (var item in SawWorkpieceWriteViewModels)
            {
                var tempSaw = new ExpandoObject();
                var dicSaw = ((IDictionary<String, object>)item);
                var dicSawValues = ((IDictionary<String, object>)tempSaw);
                foreach (var key in dicSaw.Keys)
                {
                    // Any property whose name contains "UPI" or "remove" is left out of the line.
                    // That drops the barcode and the removePattern marker added above, and the
                    // remaining values are joined in property order.
                    if (!key.Contains("UPI") && !key.Contains("remove"))
                    {
                        dicSawValues.Add(key, dicSaw[key]);
                    }
                }
                var csv = "PNL2," + string.Join(",", dicSawValues.Values);
                newSawWorkpieceStrip.Add(csv);
            }

            var strLinesNew = new List<string>();
            var isInsert = true;
            // Rebuilds the file around the "PNL2Remove" marker lines. Every marker is dropped, and
            // at the first one the snapshot PNL2 lines followed by the new PNL2 lines are
            // inserted. With no marker in the file, nothing is inserted.
            for (int line = 0; line < sawlines.Length; line++)
            {
                if (sawlines[line].Equals("PNL2Remove"))
                {
                    if (isInsert)
                    {
                        // 插入数据
                        strLinesNew.AddRange(pnl2Lists);
                        strLinesNew.AddRange(newSawWorkpieceStrip);
                        isInsert = false;
                    }
                }
                else
                {
                    // An empty line is always placed before the file's last line, unless that last
                    // line is itself a marker.
                    if (line == sawlines.Length - 1)
                    {
                        strLinesNew.Add("");
                        strLinesNew.Add(sawlines[line]);
                    }
                    else
                    {
                        strLinesNew.Add(sawlines[line]);
                    }
                }
            }
            var strLines = strLinesNew.ToArray();
            WriteAllText(saveFilePath, strLines, encoding);

            // 移除已经生产完成的板件
            SawWorkpieceWriteViewModels.RemoveAll(x => Convert.ToInt32(x.WorkQty) <= 0);

            // The file is signed only after its final content is written. Signing before the write
            // would leave a signature for content that no longer matches the file.
            DataSignFactory.SignSawFile(saveFilePath, false, false);

            // IsFill is set whether or not pictures are generated.
            IsFill = true;
            // 把图纸绘制出来，取代优化图
            if (_optimizeSettingDto.engineFillSettingDto.IsSavePic)
            {


                // 保持至后台数据库，取代原有的优化图
                ReadAllLines(saveFilePath, out sawlines, encoding);
                AnalysisMatSaw(sawlines);
                var htmlPathYml2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fentavan.DataCutritePartner", "Contents", "OffcutWorkpiecePack.yml");
                var ymlHelper2 = new YAMLHelper(htmlPathYml2);
                var test2 = ymlHelper2["test"];
                ymlHelper2["SawWorkpieceViewModelsTemp"] = JsonConvert.SerializeObject(SawWorkpieceViewModelsTemp);
                ymlHelper2["CsvWorkpieceViewModelsTemp"] = JsonConvert.SerializeObject(CsvWorkpieceViewModelsTemp);
                ymlHelper2["StandardsViewModelsTemp"] = JsonConvert.SerializeObject(StandardsViewModelsTemp); ;
                ymlHelper2["OffcutViewModels"] = JsonConvert.SerializeObject(OffcutViewModels);
                ymlHelper2["saveFilePath"] = saveFilePath;
                ymlHelper2["baseFilePath"] = originalSawPath;
                ymlHelper2["generatePic"] = "False";
                // The second run only draws pictures, and it receives UsedPartIndexList in place
                // of the empty list sent on the first run.
                ymlHelper2["onlyGeneratePic"] = "True";
                ymlHelper2["UsedPartIndexList"] = JsonConvert.SerializeObject(UsedPartIndexList);
                ymlHelper2["FillNewOffcutMinLength"] = optimizationEngineSettingDto.engineFillSettingDto.MinLengthRemainingAfter.ToString();
                ymlHelper2["FillNewOffcutMinWidth"] = optimizationEngineSettingDto.engineFillSettingDto.MinWidthRemainingAfter.ToString();
                ymlHelper2["FillOleOffcutMinLength"] = optimizationEngineSettingDto.engineFillSettingDto.MinLengthRemainingBefore.ToString();
                ymlHelper2["FillOleOffcutMinWidth"] = optimizationEngineSettingDto.engineFillSettingDto.MinWidththRemainingBefore.ToString();
                ymlHelper2["FillOleOffcutMaxLength"] = optimizationEngineSettingDto.engineFillSettingDto.MaxLengthRemainingBefore.ToString();
                ymlHelper2["FillOleOffcutMaxWidth"] = optimizationEngineSettingDto.engineFillSettingDto.MaxWidthRemainingBefore.ToString();
                ymlHelper["FillStripCondition"] = optimizationEngineSettingDto.engineFillSettingDto.FillStripCondition.ToString();
                ymlHelper2["FillRatioUpper"] = "1";
                ymlHelper2["FillRatioLower"] = "0";
                ymlHelper2["LimitSplitLength"] = LimitLength.ToString();
                ymlHelper2["stripInfoModels"] = JsonConvert.SerializeObject(stripInfoModels);
                ymlHelper2["StripSpecifications"] = StripSpecifications;
                ymlHelper2["IsFillCPart"] = true.ToString();
                ymlHelper2["IsFillStrip"] = true.ToString();
                ymlHelper2["IsFillStandard"] = true.ToString();
                DirectoryHelper.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fentavan.DataCutritePartner", "Contents"));
                ymlHelper2.Save();
                start.RedirectStandardInput = true;
                start.RedirectStandardOutput = true;
                start.RedirectStandardError = true;
                start.FileName = AppDomain.CurrentDomain.BaseDirectory +
                                 "Fentavan.DataCutritePartner/DataCutritePartnerX64Console.exe";
                start.WindowStyle = ProcessWindowStyle.Hidden;
                start.CreateNoWindow = true;
                start.UseShellExecute = false;
                // This run's stdout is captured but not parsed. Only the picture path is saved
                // afterwards.
                string outputData2 = "";
                try
                {
                    var process2 = new Process { StartInfo = start };


                    process2.OutputDataReceived += (sender, e) =>
                    {
                        if (e.Data != null)
                        {
                            outputData2 = e.Data;
                        }
                    };
                    process2.Start();
                    process2.PriorityClass = ProcessPriorityClass.RealTime;
                    process2.BeginOutputReadLine();
                    process2.BeginErrorReadLine();
                    // Like the first run, this blocks with no timeout until the console exits.
                    process2.WaitForExit();
                    process2.Close();
                    process2.Dispose();


                }
                catch (Exception ex)
                {
                    throw ex;
                }

                // Stores the pictures under the PlanNo from cSVOptimizeQueueDto, not the planNo
                // parameter.
                SavePicturePath(sawPathAfterFilling, cSVOptimizeQueueDto.PlanNo);
            }

            // Returns the Success result created at the start, since no step after the placement
            // check changes it.
            return result;
        }
    }
}
