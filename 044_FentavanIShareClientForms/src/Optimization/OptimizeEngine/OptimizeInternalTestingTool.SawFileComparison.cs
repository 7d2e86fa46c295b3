/*
 * Compares two sets of saw optimisation results. For each .saw file in the first folder that has a
 * file of the same name in the second folder, both files are parsed and summarised per material,
 * and a CSV that sets board counts and board area side by side is written into the second folder.
 * Parsing goes through ReadAllLines, AnalysisMatSaw and AnalysisPicture, which share the sawlines
 * and picturesDatas state of the class. Each file must therefore be fully summarised into its own
 * list before the next one is read. The two lists are then merged by material code into one
 * report.
 */
using Fentavan.Optimization.FillCPartAndStripOptimizationMaterials;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeInternalTestingTool : DevExpress.XtraEditors.XtraUserControl,ITransientDependency
    {
        /// <summary>
        /// buttonEdit11 gives the folder whose files feed oldMaterialList. buttonEdit21 gives the
        /// folder whose files feed newMaterialList, and it also receives the CSV reports.
        /// </summary>
        private void simpleButton101_Click(object sender, EventArgs e)
        {

            // Only emptiness is checked here. Directory.GetFiles throws if the first folder does
            // not exist, and nothing happens at all when either box is blank.
            if (!string.IsNullOrEmpty(buttonEdit11.Text) && !string.IsNullOrEmpty(buttonEdit21.Text))
            {
                // Searches only the top level of the first folder. Files with no counterpart in
                // the second folder are skipped without notice.
                var strFiles = Directory.GetFiles(buttonEdit11.Text, "*.saw");
                foreach (var strFile in strFiles)
                {
                    var strCurFile = Path.Combine(buttonEdit21.Text, Path.GetFileName(strFile));
                    if (File.Exists(strCurFile))
                    {
                        // Each list holds one summary DTO per distinct material code of one file:
                        // old for the first folder, new for the second.
                        var oldMaterialList = new List<FillCPartAndStripOptimizationMaterialCreateDto>();
                        var newMaterialList = new List<FillCPartAndStripOptimizationMaterialCreateDto>();
                        // Loads the first folder's file into the shared sawlines field. The loop
                        // below reads picturesDatas as it stands after these three calls.
                        ReadAllLines(strFile, out sawlines, encoding);
                        AnalysisMatSaw(sawlines);

                        AnalysisPicture();

                        // Records each material code already summarised, so only the first picture
                        // of each material creates a DTO.
                        var tmpDictionary = new Dictionary<string, string>();
                        foreach (var picturesData in picturesDatas)
                        {
                            try
                            {
                                if (!tmpDictionary.ContainsKey(picturesData.Material))
                                {
                                    var modelNew = new FillCPartAndStripOptimizationMaterialCreateDto();
                                    modelNew.MaterialCode = picturesData.Material;
                                    modelNew.PlanNo = Path.GetFileNameWithoutExtension(buttonEdit11.Text);
                                    // Each total covers every picture with this material, not only
                                    // the current one. For example, pictures A (2 boards), B, A (3
                                    // boards) give A a BoardQtys of 5 and a CutPictureQtys of 2.
                                    // Each value is cast before summing, so any fraction is
                                    // dropped per picture.
                                    modelNew.PartsQty = picturesDatas.Where(x => x.Material == picturesData.Material).Sum(d => (int)d.PictureWorkpiecesTotal);
                                    modelNew.BoardQtys = picturesDatas.Where(x => x.Material == picturesData.Material).Sum(x => (int)x.PictureBoardsTotal);
                                    modelNew.BoardArea = picturesDatas.Where(x => x.Material == picturesData.Material).Sum(x => (float)x.PictureBoardsArea);
                                    modelNew.CutPictureQtys = picturesDatas.Where(x => x.Material == picturesData.Material).Count();
                                    modelNew.CutTime = 0;
                                    // Divides the workpiece area by the board area over all
                                    // pictures of the material. For example, workpieces of 3.6 and
                                    // 4.2 on boards of 5.0 and 5.0 give 7.8 / 10 = 0.78. A board
                                    // area total of zero yields a float NaN or infinity rather
                                    // than an exception.
                                    modelNew.BoardsUtilization = picturesDatas.Where(x => x.Material == picturesData.Material).Sum(x => (float)x.PictureWorkpiecesArea) / picturesDatas.Where(x => x.Material == picturesData.Material).Sum(x => (float)x.PictureBoardsArea);
                                    modelNew.BoardsQty = picturesDatas.Where(x => x.Material == picturesData.Material).Sum(x => (int)x.PictureBoardsTotal);
                                    modelNew.BoardsM2 = picturesDatas.Where(x => x.Material == picturesData.Material).Sum(x => (float)x.PictureBoardsArea);
                                    modelNew.RemainingM2 = 0;
                                    modelNew.RemainingArea = 0;
                                    // RemainingQty, MaterialIndex, length and width come only from
                                    // the first picture of the material. RemainingQty later
                                    // selects the type label in the CSV, where 1 picks the first
                                    // label.
                                    modelNew.RemainingQty = picturesData.IsRemaining;
                                    modelNew.MaterialIndex = picturesData.MaterialIndex;
                                    modelNew.BoardsArea = 0;
                                    modelNew.BoardsArea = 0;
                                    modelNew.BoardsM3 = 0;
                                    modelNew.BoardsWorkpiece = 0;
                                    modelNew.BoardWorkpiece = 0;
                                    modelNew.Cycle = 0;
                                    // PartsLength and PartsArea carry the material's length and
                                    // width. The report later joins them into the size string.
                                    modelNew.PartsLength = Convert.ToSingle(picturesData.MaterialLength);
                                    modelNew.PartsArea = Convert.ToSingle(picturesData.MaterialWidth);
                                    modelNew.PartsWorkpiece = 0;
                                    modelNew.Remaining = 0;
                                    modelNew.RemainingM3 = 0;
                                    modelNew.RemainingWorkpiece = 0;
                                    modelNew.Scrap = 0;
                                    modelNew.Scrap2 = 0;
                                    modelNew.BatchIndex = 0;
                                    oldMaterialList.Add(modelNew);
                                }

                                // Marks the material as seen only after its DTO is added, so later
                                // pictures of the same material skip the block above.
                                if (!tmpDictionary.ContainsKey(picturesData.Material))
                                {
                                    tmpDictionary[picturesData.Material] = picturesData.Material;
                                }
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }
                        // Reads the same-named file in the second folder. This overwrites sawlines
                        // and picturesDatas, which is why oldMaterialList had to be built first.
                        ReadAllLines(Path.Combine(buttonEdit21.Text, Path.GetFileName(strFile)), out sawlines, encoding);
                        AnalysisMatSaw(sawlines);

                        AnalysisPicture();
                        var tmpDictionaryNew = new Dictionary<string, string>();
                        foreach (var picturesData in picturesDatas)
                        {
                            try
                            {
                                // Mirrors the first pass, filling newMaterialList from the second
                                // folder's file.
                                if (!tmpDictionaryNew.ContainsKey(picturesData.Material))
                                {
                                    var modelNew = new FillCPartAndStripOptimizationMaterialCreateDto();
                                    modelNew.MaterialCode = picturesData.Material;
                                    // PlanNo is taken from the folder path, that is, its last
                                    // segment, not from the .saw file name.
                                    modelNew.PlanNo = Path.GetFileNameWithoutExtension(buttonEdit21.Text);
                                    modelNew.PartsQty = picturesDatas.Where(x => x.Material == picturesData.Material).Sum(d => (int)d.PictureWorkpiecesTotal);
                                    modelNew.BoardQtys = picturesDatas.Where(x => x.Material == picturesData.Material).Sum(x => (int)x.PictureBoardsTotal);
                                    modelNew.BoardArea = picturesDatas.Where(x => x.Material == picturesData.Material).Sum(x => (float)x.PictureBoardsArea);
                                    modelNew.CutPictureQtys = picturesDatas.Where(x => x.Material == picturesData.Material).Count();
                                    modelNew.CutTime = 0;
                                    modelNew.BoardsUtilization = picturesDatas.Where(x => x.Material == picturesData.Material).Sum(x => (float)x.PictureWorkpiecesArea) / picturesDatas.Where(x => x.Material == picturesData.Material).Sum(x => (float)x.PictureBoardsArea);
                                    modelNew.BoardsQty = picturesDatas.Where(x => x.Material == picturesData.Material).Sum(x => (int)x.PictureBoardsTotal);
                                    modelNew.BoardsM2 = picturesDatas.Where(x => x.Material == picturesData.Material).Sum(x => (float)x.PictureBoardsArea);
                                    modelNew.RemainingM2 = 0;
                                    modelNew.RemainingArea = 0;
                                    modelNew.RemainingQty = picturesData.IsRemaining;
                                    modelNew.MaterialIndex = picturesData.MaterialIndex;
                                    modelNew.BoardsArea = 0;
                                    modelNew.BoardsArea = 0;
                                    modelNew.BoardsM3 = 0;
                                    modelNew.BoardsWorkpiece = 0;
                                    modelNew.BoardWorkpiece = 0;
                                    modelNew.Cycle = 0;
                                    modelNew.PartsLength = Convert.ToSingle(picturesData.MaterialLength);
                                    modelNew.PartsArea = Convert.ToSingle(picturesData.MaterialWidth);
                                    modelNew.PartsWorkpiece = 0;
                                    modelNew.Remaining = 0;
                                    modelNew.RemainingM3 = 0;
                                    modelNew.RemainingWorkpiece = 0;
                                    modelNew.Scrap = 0;
                                    modelNew.Scrap2 = 0;
                                    modelNew.BatchIndex = 0;
                                    newMaterialList.Add(modelNew);
                                }

                                if (!tmpDictionaryNew.ContainsKey(picturesData.Material))
                                {
                                    tmpDictionaryNew[picturesData.Material] = picturesData.Material;
                                }
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }
                        // Merges the material codes of both files so that each code appears once,
                        // whether it is found in one file or both.
                        var tmpDictionaryAll = tmpDictionary.Concat(tmpDictionaryNew).GroupBy(kvp => kvp.Key).ToDictionary(g => g.Key, g => g.First().Value);
                        // A CSV is written only when both files yielded at least one material.
                        // Otherwise this file pair produces no output, though the success message
                        // still appears.
                        if (newMaterialList.Count() > 0 && oldMaterialList.Count() > 0 && tmpDictionaryAll.Count() > 0)
                        {
                            // tmpDictionary5 deduplicates size strings for the subtotal rows.
                            // showDetailList keeps one entry per material for those subtotals.
                            var tmpDictionary5 = new Dictionary<string, string>();
                            var showDetailList = new List<ShowDetail>();

                            // Create a string builder to build the CSV output.
                            var sb = new StringBuilder();
                            // Writes the title line and then the column header row of the
                            // comparison table.
                            sb.AppendLine("原、现结果板材用量对比");
                            sb.AppendLine("序号,材料名称,类型,规格(长x宽),原板量,现板量, 原板㎡,现板㎡");
                            int index1 = 0;
                            int index2 = 0;
                            // Emits one table row per merged material code. index1 numbers the
                            // rows from 1.
                            foreach (var item in tmpDictionaryAll)
                            {
                                var modelNew = new FillCPartAndStripOptimizationMaterialCreateDto();
                                // Prefers the old file's DTO when the material is in both files,
                                // so the size and type shown come from the old result.
                                if (oldMaterialList.Where(x => x.MaterialCode == item.Key).Count() > 0)
                                {
                                    modelNew = oldMaterialList.Where(x => x.MaterialCode == item.Key).FirstOrDefault();
                                }
                                else if (newMaterialList.Where(x => x.MaterialCode == item.Key).Count() > 0)
                                {
                                    modelNew = newMaterialList.Where(x => x.MaterialCode == item.Key).FirstOrDefault();
                                }

                                var show = new ShowDetail();
                                // The size key is length "x" width, for example "2440x1220". It is
                                // compared as a string, so sizes that print differently count as
                                // different sizes.
                                show.LengthWidth = modelNew.PartsLength.ToString() + "x" + modelNew.PartsArea.ToString();
                                // A material missing from either file contributes 0 for that
                                // side's quantity and area.
                                if (oldMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).Count() > 0)
                                {
                                    show.Oqty = oldMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).FirstOrDefault().BoardsQty;
                                }
                                else
                                {
                                    show.Oqty = 0;
                                }

                                if (newMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).Count() > 0)
                                {
                                    show.Nqty = newMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).FirstOrDefault().BoardsQty;
                                }
                                else
                                {
                                    show.Nqty = 0;
                                }

                                if (oldMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).Count() > 0)
                                {
                                    show.Oarea = oldMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).FirstOrDefault().BoardsM2;
                                }
                                else
                                {
                                    show.Oarea = 0;
                                }

                                if (newMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).Count() > 0)
                                {
                                    show.Narea = newMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).FirstOrDefault().BoardsM2;
                                }
                                else
                                {
                                    show.Narea = 0;
                                }
                                showDetailList.Add(show);
                                index1 = index1 + 1;

                                // Create a CSV row from the dictionary item.
                                sb.AppendLine($"{index1.ToString()},{modelNew.MaterialCode},{(modelNew.RemainingQty == 1 ? "余料" : "大板")},{ modelNew.PartsLength.ToString() + "x" + modelNew.PartsArea.ToString()},{(oldMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).Count() > 0 ? oldMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).FirstOrDefault().BoardsQty.ToString() : "0")},{(newMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).Count() > 0 ? newMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).FirstOrDefault().BoardsQty.ToString() : "0")},{(oldMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).Count() > 0 ? oldMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).FirstOrDefault().BoardsM2.ToString("f4") : "0")},{(newMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).Count() > 0 ? newMaterialList.Where(x => x.MaterialCode == modelNew.MaterialCode).FirstOrDefault().BoardsM2.ToString("f4") : "0")}");
                            }
                            // A blank line separates the per-material table from the totals.
                            sb.AppendLine("");
                            // Adds a totals row over all materials of each file, with every figure
                            // formatted to four decimals.
                            sb.AppendLine($"统计,,总板量,,{oldMaterialList.Select(x => x.BoardsQty).Sum().ToString("f4")},{newMaterialList.Select(x => x.BoardsQty).Sum().ToString("f4")},{oldMaterialList.Select(x => x.BoardsM2).Sum().ToString("f4")},{newMaterialList.Select(x => x.BoardsM2).Sum().ToString("f4")}");


                            // Adds one subtotal row per distinct size, in order of first
                            // appearance. For example, two materials both of size 2440x1220 with
                            // old quantities 3 and 4 give a single row showing 7. index2 numbers
                            // these rows.
                            foreach (var item in showDetailList)
                            {
                                if (!tmpDictionary5.ContainsKey(item.LengthWidth))
                                {
                                    tmpDictionary5.Add(item.LengthWidth, item.LengthWidth);
                                    index2 = index2 + 1;

                                    sb.AppendLine($",,规格{index2.ToString()}板量,{item.LengthWidth},{showDetailList.Where(x => x.LengthWidth == item.LengthWidth).Select(x => x.Oqty).Sum()},{showDetailList.Where(x => x.LengthWidth == item.LengthWidth).Select(x => x.Nqty).Sum()},{showDetailList.Where(x => x.LengthWidth == item.LengthWidth).Select(x => x.Oarea).Sum().ToString("f4")},{showDetailList.Where(x => x.LengthWidth == item.LengthWidth).Select(x => x.Narea).Sum().ToString("f4")}");

                                }
                            }
                            // The report goes into the second folder, named after the .saw file
                            // with a .csv extension. An existing report is deleted first, so the
                            // append-mode writer below starts from an empty file.
                            if (File.Exists(Path.Combine(buttonEdit21.Text, Path.GetFileNameWithoutExtension(strFile) + ".csv")))
                            {
                                File.Delete(Path.Combine(buttonEdit21.Text, Path.GetFileNameWithoutExtension(strFile) + ".csv"));
                            }
                            // Writes the whole report at once, encoded as gb2312.
                            using (var sw = new StreamWriter(Path.Combine(buttonEdit21.Text, Path.GetFileNameWithoutExtension(strFile) + ".csv"), true, Encoding.GetEncoding("gb2312")))
                            {
                                sw.Write(sb.ToString());
                            }

                        }
                    }

                }
                // Shown after every file has been processed, whether or not any CSV was written.
                MessageBox.Show("导出结果成功！");
            }
        }
    }
}
