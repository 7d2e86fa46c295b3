/*
 * Builds one statistics record per layout entry and collects them in picturesDatas.
 * AnalysisPicture finds each entry's board through a 1-based index and computes the board area. It
 * then scans the entry text for integer part references, looks each up in PNL2List and sums
 * workpiece areas and counts, with separate sums for standard parts and strips. Utilization is
 * workpiece area over board area, and any ratio above 1 aborts the run.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text.RegularExpressions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeInternalTestingTool : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        #region Picture分析
        /// <summary>
        /// The list is replaced on each call, and if an entry throws, it keeps only the records
        /// added before that entry.
        /// </summary>
        public void AnalysisPicture()
        {
            picturesDatas = new List<dynamic>();
            for (int i = 0; i < PTNRList.Count; i++)
            {
                dynamic picturesData = new ExpandoObject();
                #region 板子信息
                picturesData.Picture = "";
                picturesData.Material = "";
                picturesData.Information = "";
                picturesData.MaterialLength = "";
                picturesData.MaterialWidth = "";
                picturesData.MaterialThickness = "";
                picturesData.TotalMaterialNum = 0f;
                picturesData.PictureBoardsTotal = 0f;
                picturesData.PictureBoardsArea = 0f;
                picturesData.PictureWorkpiecesArea = 0f;
                picturesData.PictureWorkpiecesTotal = 0f;
                picturesData.PictureStripeWorkpiecesArea = 0f;
                picturesData.PictureStripeWorkpiecesTotal = 0f;
                picturesData.PictureBoardsUtilization = 0f;
                picturesData.PictureStandWorkpiecesArea = 0f;
                picturesData.PictureStandWorkpiecesTotal = 0f;
                // PTN2List is read at the same index as PTNRList, so both must list the entries in
                // the same order. Field 1 is the board number and field 3 the board count.
                string[] PTNRData = PTN2List.ElementAt(i).Split(',');
                int boardData = Convert.ToInt32(PTNRData[1]);
                // Board numbers are 1-based here, whereas INFO4 below is indexed with the same
                // number unchanged.
                string[] boardDatas = BRD2List[boardData - 1].Split(',');
                string boardInformation = boardDatas[7];
                string boardMaterial = boardDatas[1];
                picturesData.Material = boardMaterial;
                picturesData.Information = boardInformation;
                picturesData.MaterialIndex = boardData;
                picturesData.MaterialLength = Convert.ToSingle(boardDatas[2]);
                picturesData.MaterialWidth = Convert.ToSingle(boardDatas[3]);
                picturesData.MaterialThickness = Convert.ToSingle(boardDatas[6]);
                picturesData.IsRemaining = Convert.ToInt32(boardDatas[12]);
                picturesData.TotalMaterialNum = Convert.ToSingle(INFO4.Split(',')[boardData]);
                // Example: two 2440 by 1220 boards give 2440 × 1220 × 2 / 1,000,000 = 5.9536 as
                // the board area.
                picturesData.PictureBoardsTotal = Convert.ToSingle(PTNRData[3]);
                /* Notes
                 * 2017.03.15 统计板材的面积
                 * START
                 */
                picturesData.PictureBoardsArea = picturesData.MaterialLength * picturesData.MaterialWidth * picturesData.PictureBoardsTotal / 1000000;
                picturesData.Picture = (i + 1).ToString();
                #endregion
                #region 区分标准件
                // Matches runs of digits and dots that do not come directly after a letter, digit
                // or dot. So "A12" yields nothing, and "1.5" is matched whole and then skipped as
                // a decimal.
                foreach (Match match in System.Text.RegularExpressions.Regex.Matches(PTNRList.ElementAt(i), "(?<![A-Za-z0-9.])[0-9.]+"))
                {
                    string content = PTNRList[i];
                    int num = match.Index;
                    if (num > 0 && content[num - 1] == '*') continue;
                    // A decimal token is not a part reference and is skipped.
                    if (match.Value.Contains(".")) continue;

                    if (!IsSurroundedByAsterisks(PTNRList[i], match.Index, match.Length))
                    {
                        // Each remaining token is a 1-based row in PNL2List and counts as one
                        // piece. Field 1 holds the type text, and fields 3 and 4 hold the two
                        // dimensions.
                        string[] codeReferenceString = PNL2List.ElementAt(Convert.ToInt32(match.Value) - 1).Split(',');
                        if (codeReferenceString[1].Contains("标准件"))
                        {
                            int P1bgs = 1;
                            float P1cd = Convert.ToSingle(codeReferenceString[3]);
                            float P1kd = Convert.ToSingle(codeReferenceString[4]);
                            picturesData.PictureStandWorkpiecesArea += P1cd * P1kd * P1bgs / 1000000f;
                            picturesData.PictureStandWorkpiecesTotal += P1bgs;
                        }

                        // This is not an else branch, so a type text containing both words adds to
                        // both sums. Every counted row also adds to the general sums below.
                        if (codeReferenceString[1].Contains("条子"))
                        {
                            int P1bgs = 1;
                            float P1cd = Convert.ToSingle(codeReferenceString[3]);
                            float P1kd = Convert.ToSingle(codeReferenceString[4]);
                            picturesData.PictureStripeWorkpiecesArea += P1cd * P1kd * P1bgs / 1000000f;
                            picturesData.PictureStripeWorkpiecesTotal += P1bgs;
                        }

                        int P1sl = 1;
                        /*
                         * 2017.03.15 统计排入板子中的工件面积
                         * END
                        */

                        float P1kc = Convert.ToSingle(codeReferenceString[3]);
                        float P1gd = Convert.ToSingle(codeReferenceString[4]);
                        // A 600 by 400 part adds 0.24 to the area and 1 to the count.
                        picturesData.PictureWorkpiecesArea += P1kc * P1gd * P1sl / 1000000f;
                        picturesData.PictureWorkpiecesTotal += P1sl;
                    }
                }
                #endregion
                // With 24 such parts on the board above, 5.76 / 5.9536 gives about 0.967. A zero
                // board area makes the ratio infinite, which throws, or NaN when no parts were
                // counted, which passes the check.
                picturesData.PictureBoardsUtilization = picturesData.PictureWorkpiecesArea / picturesData.PictureBoardsArea;
                if (picturesData.PictureBoardsUtilization > 1)
                {
                    throw new Exception("优化失败！！");
                }
                picturesDatas.Add(picturesData);
            }
        }
        #endregion
    }
}
