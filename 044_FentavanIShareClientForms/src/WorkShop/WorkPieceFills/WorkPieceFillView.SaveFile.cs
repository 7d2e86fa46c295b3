/*
 * Runs an external console optimizer over the current saw and CSV workpieces, then rewrites the
 * saw file with the result and stores fill statistics per workpiece. SaveFile2 writes the
 * workpiece lists, offcuts, paths and fill thresholds into a YAML file next to the console, starts
 * the console hidden and gathers the JSON it prints on lines marked "Output:". It reads each
 * returned entry by barcode to set new workpiece quantities. It then rebuilds the saw file by
 * expanding placeholder lines into part, board and pattern lines. The method relies on the shared
 * fields sawlines, PNL2List, PTN2List, BRD2List, XBRD2List and PTNList, which ReadAllLines and
 * AnalysisSaw fill. It re-parses the file after writing it, then computes area and utilization
 * totals, deletes the run's old records and saves one record per workpiece whose quantity is above
 * zero.
 */
using ELTATO.Helpers;
using Fentavan.Optimization.WorkPieceFillRecords;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills
{
    public partial class WorkPieceFillView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        public async Task SaveFile2(string baseFilePath, string saveFilePath, string runs)
        {
            // Nothing happens unless a saw file has been loaded and at least one CSV workpiece
            // exists; otherwise the method returns without starting the console.
            if (sawlines != null && CsvWorkpieceViewModels != null && CsvWorkpieceViewModels.Count > 0)
            {
                SawWorkpieceViewModelsTemp = new List<dynamic>();
                SawWorkpieceWriteViewModels = new List<dynamic>();
                SawWorkpieceViewModelsTemp = CloneList(SawWorkpieceViewModels);
                CsvWorkpieceViewModelsTemp = CloneList(CsvWorkpieceViewModels);
                ProcessStartInfo start = new ProcessStartInfo();
                // The YAML file is the only input channel to the console, so every key set below
                // must be in place before Save is called.
                YAMLHelper yAMLHelper = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fentavan.DataCutritePartner", "Contents", "OffcutWorkpiecePack.yml"));
                var list = yAMLHelper["test"];
                yAMLHelper["SawWorkpieceViewModelsTemp"] = JsonConvert.SerializeObject(SawWorkpieceViewModelsTemp);
                yAMLHelper["CsvWorkpieceViewModelsTemp"] = JsonConvert.SerializeObject(CsvWorkpieceViewModelsTemp);

                yAMLHelper["OffcutViewModels"] = JsonConvert.SerializeObject(OffcutViewModels);
                yAMLHelper["baseFilePath"] = baseFilePath;
                yAMLHelper["saveFilePath"] = saveFilePath;
                // Both flags are written as the strings "False", and UsedPartIndexList as an empty
                // JSON array "[]".
                yAMLHelper["generatePic"] = "False";
                yAMLHelper["onlyGeneratePic"] = "False";
                yAMLHelper["UsedPartIndexList"] = JsonConvert.SerializeObject(new List<int>());
                // The fill size limits and ratio bounds are copied unchanged from the view's own
                // settings in _yaml.
                yAMLHelper["FillNewOffcutMinLength"] = _yaml["FillNewOffcutMinLength"];
                yAMLHelper["FillNewOffcutMinWidth"] = _yaml["FillNewOffcutMinWidth"];
                yAMLHelper["FillOleOffcutMinLength"] = _yaml["FillOleOffcutMinLength"];
                yAMLHelper["FillOleOffcutMinWidth"] = _yaml["FillOleOffcutMinWidth"];
                yAMLHelper["FillOleOffcutMaxLength"] = _yaml["FillOleOffcutMaxLength"];
                yAMLHelper["FillOleOffcutMaxWidth"] = _yaml["FillOleOffcutMaxWidth"];
                yAMLHelper["FillRatioUpper"] = _yaml["FillRatioUpper"];
                yAMLHelper["FillRatioLower"] = _yaml["FillRatioLower"];
                // The Contents folder is created before Save so that writing the YAML file has a
                // directory to land in.
                Fentavan.Utility.IO.DirectoryHelper.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fentavan.DataCutritePartner", "Contents"));
                yAMLHelper.Save();
                start.RedirectStandardInput = true;
                start.RedirectStandardOutput = true;
                start.RedirectStandardError = true;
                start.FileName = AppDomain.CurrentDomain.BaseDirectory + "Fentavan.DataCutritePartner/DataCutritePartnerX64Console.exe";
                start.WindowStyle = ProcessWindowStyle.Hidden;
                start.CreateNoWindow = true;
                start.UseShellExecute = false;
                string outputData = "";
                try
                {
                    Process p = new Process();
                    p.StartInfo = start;
                    p.OutputDataReceived += (sender, e) =>
                    {
                        // Only lines that start with "Output:" are kept, and every "Output:" in
                        // them is removed. Their remainders are joined without separators, so one
                        // JSON document may arrive split across several output lines.
                        if (e.Data != null && e.Data.ToString().StartsWith("Output:"))
                        {
                            outputData += e.Data.ToString().Replace("Output:", "");
                        }
                    };
                    p.Start();
                    p.PriorityClass = ProcessPriorityClass.RealTime;
                    // Standard output and error must be drained asynchronously or the console can
                    // block on a full pipe and WaitForExit would never return.
                    p.BeginOutputReadLine();
                    p.BeginErrorReadLine();
                    // The parameterless WaitForExit also waits for the redirected output events to
                    // finish, so outputData is complete when it is read below.
                    p.WaitForExit();
                    p.Close();
                    p.Dispose();
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                // An empty or missing output deserializes to null, so the file and records are
                // left untouched in that case.
                var cvsList = JsonConvert.DeserializeObject<List<ExpandoObject>>(outputData); //剩余板个数
                if (cvsList != null && cvsList.Count > 0)
                {
                    // Snapshots the part lines held before the re-read. The snapshot is reused as
                    // the first block under the PNL2Remove placeholder and for the second area
                    // total further down.
                    var test = PNL2List.ToList();
                    ReadAllLines(saveFilePath, out sawlines, encoding);
                    AnalysisSaw(sawlines);
                    // Drops as many leading entries as the snapshot held, so the loop sees only
                    // entries past that count. It throws if the list now holds fewer entries.
                    PNL2List.RemoveRange(0, test.Count);
                    foreach (var pnl2 in PNL2List)
                    {
                        #region 重新计算工件序号
                        // Field 1 of a PNL2 line is the barcode that is matched against each
                        // returned entry's BarCode.
                        string barcode = pnl2.Split(',')[1];
                        var newCount = cvsList.Where(x => barcode == ((dynamic)x).BarCode);
                        dynamic cnt = newCount.FirstOrDefault();
                        int countNumber = 0;
                        if (cnt != null)
                        {
                            // Quantities of all entries sharing the barcode are summed. For
                            // example, entries with Qty 2 and 3 give WorkQty "5", and
                            // removePattern becomes the first entry's ImageIndex plus one.
                            for (int i = 0; i < newCount.Count(); i++)
                            {
                                countNumber += ((dynamic)newCount.ElementAt(i)).Qty;
                            }

                            var imageIndex = cnt.ImageIndex;

                            var countWorkPiece = Clone(CsvWorkpieceViewModelsTemp.Where(x => x.UPI == cnt.BarCode).FirstOrDefault());
                            countWorkPiece.WorkQty = countNumber.ToString();
                            countWorkPiece.removePattern = cnt.ImageIndex + 1;
                            SawWorkpieceWriteViewModels.Add(countWorkPiece);
                        }
                        else
                        {
                            // A barcode the console did not return still gets a line, with WorkQty
                            // "0". Such rows are written to the file but removed before records
                            // are saved.
                            var countWorkPiece = Clone(CsvWorkpieceViewModelsTemp.Where(x => x.UPI == barcode).FirstOrDefault());
                            countWorkPiece.WorkQty = "0";
                            SawWorkpieceWriteViewModels.Add(countWorkPiece);
                        }
                        #endregion
                    }
                    List<string> removeWorkpiecesList = new List<string>();
                    foreach (var item in SawWorkpieceWriteViewModels)
                    {
                        dynamic obj = new ExpandoObject();
                        // Every workpiece is read as a key/value map in property order. Keys
                        // containing "UPI" or "remove" are skipped, so only the plain fields end
                        // up in the PNL2 line.
                        IDictionary<string, object> dic = item;

                        IDictionary<string, object> exObj = obj;
                        foreach (var key in dic.Keys)
                        {
                            if (key.Contains("UPI") || key.Contains("remove"))
                            {
                                continue;
                            }
                            else
                            {
                                exObj.Add(key, dic[key]);
                            }
                        }
                        // The line is "PNL2," followed by the remaining property values joined
                        // with commas, in the order the properties were added.
                        var removeWorkpieces = "PNL2," + string.Join(",", exObj.Values);
                        removeWorkpiecesList.Add(removeWorkpieces);
                    }

                    List<string> tempBoards51 = new List<string>();
                    bool hasPNL2 = true;
                    bool hasXBOX2 = true;
                    bool hasPTN2 = true;
                    // Placeholder lines are swapped for data. "PNL2Remove" becomes the snapshot
                    // lines followed by the recomputed lines, "xbrd2Remove" becomes XBRD2List and
                    // "ptnRemove" becomes PTNList. Only the first occurrence of each placeholder
                    // expands, and later duplicates are dropped.
                    for (int i = 0; i < sawlines.Length; i++)
                    {
                        if (sawlines[i].Equals("PNL2Remove"))
                        {
                            if (hasPNL2)
                            {
                                tempBoards51.AddRange(test);
                                tempBoards51.AddRange(removeWorkpiecesList);
                                hasPNL2 = false;
                            }
                        }
                        else if (sawlines[i].Equals("xbrd2Remove"))
                        {
                            if (hasXBOX2)
                            {
                                tempBoards51.AddRange(XBRD2List);
                                hasXBOX2 = false;
                            }
                        }
                        else if (sawlines[i].Equals("ptnRemove"))
                        {
                            if (hasPTN2)
                            {
                                tempBoards51.AddRange(PTNList);
                                hasPTN2 = false;
                            }
                        }
                        else if (i == sawlines.Length - 1)
                        {
                            tempBoards51.Add("");
                            tempBoards51.Add(sawlines[i]);
                        }
                        else
                        {
                            tempBoards51.Add(sawlines[i]);
                        }
                    }

                    string[] writeLines = tempBoards51.ToArray();
                    WriteAllText(saveFilePath, writeLines, encoding);
                    // Zero or negative quantities are removed only after the file is written, so
                    // they never become saved records.
                    SawWorkpieceWriteViewModels.RemoveAll(x => Convert.ToInt32(x.WorkQty) <= 0);

                    // Old records of this run are deleted one by one before the new ones are
                    // saved, so a run keeps only the latest result.
                    if (CsvWorkpieceViewModels.FirstOrDefault() != null)
                    {
                        var records = await _workPieceFillRecordsAppService.GetListAsync(new GetWorkPieceFillRecordsInput
                        {
                            Runs = runs
                        });
                        foreach (var record in records.Items)
                        {
                            await _workPieceFillRecordsAppService.DeleteAsync(record.Id);
                        }
                    }

                    // The written file is parsed again before the statistics below read PTN2List,
                    // BRD2List and PNL2List.
                    ReadAllLines(saveFilePath, out sawlines, encoding);
                    AnalysisSaw(sawlines);

                    // None of these totals depend on view, so every saved record receives the same
                    // statistics.
                    foreach (var view in SawWorkpieceWriteViewModels)
                    {
                        decimal paperBoardArea = 0;
                        decimal WorkpiecesTotal = 0;
                        decimal paperBoardNumber = PTN2List.Count;
                        decimal WorkpiecesAreaAfter = 0;
                        decimal WorkpiecesAreaBefore = 0;
                        decimal WorkpiecesTotalAfter = 0;
                        decimal WorkpiecesTotalBefore = 0;
                        string removePicture = "";
                        Dictionary<string, decimal> existSum = new Dictionary<string, decimal>();

                        var xbox3s = INFO4.Split(',');

                        Dictionary<string, decimal> ExistBoardNumber = new Dictionary<string, decimal>(); //板材使用情况
                        Dictionary<string, decimal> Board = new Dictionary<string, decimal>(); //板材使用情况2

                        //计算板材使用情况
                        for (int i = 0; i < PTN2List.Count; i++)
                        {
                            var ptn2Split = PTN2List[i].Split(',');
                            var sumKey = ptn2Split[1];
                            if (!ExistBoardNumber.ContainsKey(sumKey))
                            {
                                ExistBoardNumber.Add(sumKey, 0);
                            }
                            ExistBoardNumber[sumKey] += Convert.ToDecimal(ptn2Split[3]);
                        }
                        for (int i = 0; i < ExistBoardNumber.Count; i++)
                        {
                            var item = ExistBoardNumber.ElementAt(i);
                            // Board numbers are 1-based, so "2" selects BRD2List[1]. A number
                            // outside the list throws.
                            int key = Convert.ToInt32(item.Key) - 1;
                            decimal value = Convert.ToDecimal(item.Value);
                            decimal l = Convert.ToDecimal(BRD2List[key].Split(',')[2]); //长
                            decimal w = Convert.ToDecimal(BRD2List[key].Split(',')[3]); //宽
                            decimal t = Convert.ToDecimal(BRD2List[key].Split(',')[6]); //厚
                            string sum = string.Format("[{0}x{1}x{2}]", l, w, t);
                            if (!existSum.ContainsKey(sum))
                            {
                                existSum.Add(sum, 0);
                            }
                            // Boards with equal length, width and thickness are merged under one
                            // "[LxWxT]" key. The Board map keeps each board separately, keyed by
                            // field 7 and its dimensions.
                            existSum[sum] += value;

                            var brd1 = BRD2List[key].Split(',');
                            Board.Add(string.Format("[{0}-{1}x{2}x{3}]", brd1[7], l, w, t), (decimal)item.Value);
                            // Area is in square metres from millimetres. A 2440 x 1220 board used
                            // 3 times adds 2440*1220*3/1000000 = 8.9304.
                            paperBoardArea += (decimal)l * w * (decimal)value / 1000000;
                            WorkpiecesTotal += (decimal)value;
                        }

                        //计算删除前面积
                        for (int i = 0; i < PNL2List.Count; i++)
                        {
                            //计算删除区域
                            var current = PNL2List[i];

                            // PNL2 fields 3, 4 and 5 are length, width and quantity. A 600 x 400
                            // part with quantity 5 adds 1.2 square metres.
                            decimal Qty = Convert.ToDecimal(current.Split(',')[5]);
                            decimal Length = Convert.ToDecimal(current.Split(',')[3]);
                            decimal Width = Convert.ToDecimal(current.Split(',')[4]);
                            WorkpiecesAreaAfter += (Length * Width * Qty) / 1000000;
                            WorkpiecesTotalAfter += Qty;
                        }

                        //计算删除后面积
                        for (int i = 0; i < test.Count; i++)
                        {
                            //计算删除区域
                            var current = test[i];

                            decimal Qty = Convert.ToDecimal(current.Split(',')[5]);
                            decimal Length = Convert.ToDecimal(current.Split(',')[3]);
                            decimal Width = Convert.ToDecimal(current.Split(',')[4]);
                            WorkpiecesAreaBefore += (Length * Width * Qty) / 1000000;
                            WorkpiecesTotalBefore += Qty;
                        }

                        var existSumStrings = existSum.Select(x => x.Key + "*" + x.Value.ToString());
                        removePicture = string.Join(" | ", existSumStrings);
                        var boardStrings = Board.Select(x => x.Key + "*" + x.Value.ToString());
                        // This second assignment replaces the first, so the stored summary lists
                        // each board with its count, such as "[name-2440x1220x18]*3".
                        removePicture = string.Join(" | ", boardStrings);

                        // Utilization is part area divided by board area, for example 6.0 / 8.9304
                        // ≈ 0.672. A zero board area throws a divide-by-zero exception here.
                        var brdAreause = WorkpiecesAreaAfter / paperBoardArea;
                        var finalAreause = WorkpiecesAreaBefore / paperBoardArea;

                        // The difference between the two utilization ratios is stored as an
                        // absolute value, so it has no sign.
                        var DIF = Math.Abs((brdAreause - finalAreause));
                        view.removeBoardsArea = paperBoardArea;
                        view.removeBoardsTotal = WorkpiecesTotal;
                        view.removePictureTotal = paperBoardNumber;
                        view.removeWorkpiecesAreaFillAfter = WorkpiecesAreaAfter;
                        view.removeWorkpiecesAreaFillBefore = WorkpiecesAreaBefore;
                        view.removeWorkpiecesTotalFillAfter = WorkpiecesTotalAfter;
                        view.removeWorkpiecesTotalFillBefore = WorkpiecesTotalBefore;
                        view.removeBoardsUtilizationFillAfter = brdAreause;
                        view.removeBoardsUtilizationFillBefore = finalAreause;
                        view.removeBoardsUtilizationDIF = DIF;
                        view.removeBoardsSum = removePicture;
                    }

                    foreach (var view in SawWorkpieceWriteViewModels)
                    {
                        // Records are saved one at a time and awaited in list order.
                        await SaveRecordAsync(view, runs);
                    }
                    // This call runs after the file's last write, so it acts on the final content.
                    ELTATO.DataSign.DataSignFactory.SignSawFile(saveFilePath, false, false);
                }
            }
        }
    }
}
