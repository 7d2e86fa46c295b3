/*
 * Builds one summary record per cutting pattern in PTNRList and stores the records in
 * picturesDatas. Each record takes its board from BRD2List through the one-based index in the
 * matching PTN2List row, and its board count from that row. The numbers inside the pattern row
 * name parts, which are looked up in panel rows rebuilt from sawlines and PNL2List; their areas
 * and counts are summed into totals for all parts, standard parts and strips. The part area
 * divided by the board area gives the utilization, and a value above 1 aborts the run.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text.RegularExpressions;
using Quartz;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Jobs
{
    /// <summary>生成拼板队列</summary>
    public partial class FillOptimizationQueuesJob : IJob
    {
        public void AnalysisPicture()
        {
            // Reset on each call, so results from an earlier run are dropped.
            picturesDatas = new List<dynamic>();
            // Part IDs number all panel rows in file order. AnalysisSaw keeps the strip and standard
            // part rows out of PNL2List and leaves "PNL2Remove" in sawlines where each other panel row stood.
            Queue<string> pnl2Rows = new Queue<string>(PNL2List);
            // Example: sawlines "PNL2,a", "PNL2Remove", "X", "PNL2Remove" with PNL2List b, c give
            // a, b, c. If there are more placeholders than PNL2List entries, Dequeue throws.
            List<string> panelRows = sawlines.Where(x => x.StartsWith("PNL2")).Select(x => x == "PNL2Remove" ? pnl2Rows.Dequeue() : x).ToList();
            for (int i = 0; i < PTNRList.Count; i++)
            {
                // Each record gets the same members with empty or zero defaults, so later readers
                // find every member even when nothing is added.
                dynamic pictureData = new ExpandoObject();
                pictureData.Picture = "";
                pictureData.Material = "";
                pictureData.Information = "";
                pictureData.MaterialLength = "";
                pictureData.MaterialWidth = "";
                pictureData.MaterialThickness = "";
                pictureData.TotalMaterialNum = 0.0f;
                pictureData.PictureBoardsTotal = 0.0f;
                pictureData.PictureBoardsArea = 0.0f;
                pictureData.PictureWorkpiecesArea = 0.0f;
                pictureData.PictureWorkpiecesTotal = 0.0f;
                pictureData.PictureStripeWorkpiecesArea = 0.0f;
                pictureData.PictureStripeWorkpiecesTotal = 0.0f;
                pictureData.PictureBoardsUtilization = 0.0f;
                pictureData.PictureStandWorkpiecesArea = 0.0f;
                pictureData.PictureStandWorkpiecesTotal = 0.0f;
                var pictureNum = PTNRList.ElementAt(i).Split(',');
                var okPictureNum = PTN2List.ElementAt(i).Split(',');
                // One-based board number; BRD2List is read at pictureIndex - 1.
                var pictureIndex = Convert.ToInt32(okPictureNum[1]);
                var materilaData = BRD2List[pictureIndex - 1].Split(',');
                var materilal= materilaData[7];
                var materilaInfo = materilaData[1];
                pictureData.Material = materilal;
                pictureData.Information = materilaInfo;
                pictureData.MaterialIndex = pictureIndex;
                pictureData.MaterialLength = Convert.ToSingle(materilaData[2]);
                pictureData.MaterialWidth = Convert.ToSingle(materilaData[3]);
                pictureData.MaterialThickness = Convert.ToSingle(materilaData[6]);
                // INFO4 is read at pictureIndex itself, not pictureIndex - 1.
                pictureData.TotalMaterialNum = Convert.ToSingle(INFO4.Split(',')[pictureIndex]);
                pictureData.PictureBoardsTotal = Convert.ToSingle(okPictureNum[3]);

                // Example: a 2440 by 1220 board used 3 times gives 2440 * 1220 * 3 / 1000000 =
                // 8.9304.
                pictureData.PictureBoardsArea = pictureData.MaterialLength * pictureData.MaterialWidth * pictureData.PictureBoardsTotal / 1000000;
                pictureData.Picture = (i + 1).ToString();

                // The lookbehind keeps only numbers that do not continue a letter, digit or dot.
                // Each remaining number is a one-based index into the panel rows.
                foreach (Match match in Regex.Matches(PTNRList.ElementAt(i), @"(?<![A-Za-z0-9.])[0-9.]+"))
                {
                    // A number right after '*' passes the lookbehind, so it is rejected here.
                    var s = PTNRList[i];
                    var index = match.Index;
                    // 检查前一个字符是否为固定字符
                    if (index > 0 && s[index - 1] == '*')
                    {
                        continue;
                    }
                    // A decimal token is not a part reference and is skipped.
                    if (match.Value.Contains(".")) continue;
                    // Numbers for which IsSurroundedByAsterisks returns true add nothing.
                    if (!IsSurroundedByAsterisks(PTNRList[i], match.Index, match.Length))
                    {
                        // Example: the number 3 reads panelRows[2]; fields 3 and 4 are multiplied
                        // for the area. A number above the row count throws.
                        var partData = panelRows.ElementAt(Convert.ToInt32(match.Value) - 1).Split(',');
                        // A part row can match both labels and then adds to both subtotals; every
                        // counted part also adds to the totals below.
                        if (partData[1].Contains("标准件"))
                        {
                            int pieceCount = 1;
                            float count = Convert.ToSingle(partData[3]);
                            float count1 = Convert.ToSingle(partData[4]);
                            pictureData.PictureStandWorkpiecesArea += count * count1 * pieceCount / 1000000f;
                            pictureData.PictureStandWorkpiecesTotal += pieceCount;
                        }
                        if (partData[1].Contains("条子"))
                        {
                            int pieceCount = 1;
                            float count = Convert.ToSingle(partData[3]);
                            float count1 = Convert.ToSingle(partData[4]);
                            pictureData.PictureStripeWorkpiecesArea += count * count1 * pieceCount / 1000000f;
                            pictureData.PictureStripeWorkpiecesTotal += pieceCount;
                        }

                        // Each occurrence counts as one piece, so a number that appears twice in
                        // the row counts twice.
                        int pieceNum = 1;
                        float counta = Convert.ToSingle(partData[3]);
                        float counta1 = Convert.ToSingle(partData[4]);
                        pictureData.PictureWorkpiecesArea += counta * counta1 * pieceNum / 1000000f;
                        pictureData.PictureWorkpiecesTotal += pieceNum;
                    }
                }

                //按照材料尺寸和利用工件总面积之间的比例计算利用率
                GetUpxData(UpxFilePath);
                var 加工件数 = short.Parse(Fentavan.Utility.IO.FileHelper.ReadArrayFromFile(UpxFilePath).Where(w => w.IndexOf("IMPQTY") != -1).First().Split(',')[1]);
                // Example: 2.68 of part area on 8.9304 of board area gives about 0.30. A zero
                // board area turns this into infinity, which throws below, or into NaN when the
                // part area is also zero, which does not.
                pictureData.PictureBoardsUtilization = pictureData.PictureWorkpiecesArea / pictureData.PictureBoardsArea;
                if (pictureData.PictureBoardsUtilization >1)
                {
                    // Records for earlier patterns stay in picturesDatas when this throws.
                    throw new Exception("优化失败！！");
                }
                // Records are added in pattern order, so record i matches PTNRList[i].
                picturesDatas.Add(pictureData);
            }
        }
    }
}
