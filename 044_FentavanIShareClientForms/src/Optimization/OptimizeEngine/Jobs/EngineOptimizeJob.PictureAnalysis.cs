/*
 * Builds one chart entry per cutting pattern and collects them in picturesDatas. Each entry takes
 * its sheet size, material name, thickness and sheet count from the PTN2List row at the same
 * position and the BRD2List row it points to. It then sums the area and count of every part
 * referenced in the PTNRList text, with separate totals for standard parts and strips. It finishes
 * with the ratio of part area to sheet area. It relies on PTNRList, PTN2List, BRD2List, sawlines
 * and PNL2List having been filled beforehand.
 */
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Volo.Abp;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs
{
    public partial class EngineOptimizeJob : IJob
    {
        #region 图表分析
        public void AnalysisPicture()
        {
            // Reset on every call, so running the analysis again replaces earlier entries instead
            // of appending to them.
            picturesDatas = new List<object>();
            // Part IDs number all panel rows in file order. AnalysisSaw keeps the strip rows out
            // of PNL2List and leaves "PNL2Remove" in sawlines where each other panel row stood.
            Queue<string> pnl2Rows = new Queue<string>(this.PNL2List);
            // Dequeue throws if there are more "PNL2Remove" placeholders than PNL2List rows, so
            // both lists must come from the same AnalysisSaw run.
            List<string> panelRows = this.sawlines.Where(x => x.StartsWith("PNL2")).Select(x => x == "PNL2Remove" ? pnl2Rows.Dequeue() : x).ToList();
            // PTN2List is read at the same index, so it must have at least as many rows as
            // PTNRList.
            for (int i = 0; i < this.PTNRList.Count; i++)
            {
                // Each property is given a default first, so every entry has the same set of
                // fields; MaterialIndex and IsRemaining are only added further down.
                dynamic picturesData = new System.Dynamic.ExpandoObject();
                picturesData.Picture = "";//板件图
                picturesData.Material = "";
                picturesData.Information = "";//拆分板信息
                #region 一块板
                picturesData.MaterialLength = "";
                picturesData.MaterialWidth = "";
                picturesData.MaterialThickness = "";
                picturesData.PictureBoardsTotal = 0f;
                picturesData.PictureBoardsArea = 0f;
                picturesData.PictureWorkpiecesArea = 0f;//板件面积
                picturesData.PictureWorkpiecesTotal = 0f;
                picturesData.PictureStripeWorkpiecesArea = 0f;
                picturesData.PictureStripeWorkpiecesTotal = 0f;
                picturesData.PictureBoardsUtilization = 0f;
                picturesData.PictureStandWorkpiecesArea = 0f;
                picturesData.PictureStandWorkpiecesTotal = 0f;
                #endregion
                string[] Pattern1List = this.PTNRList.ElementAt(i).Split(',');
                string[] Pattern2List = this.PTN2List.ElementAt(i).Split(',');//[0]20*3380.0*1200.0[3]*0[4]*0[5]仅使用整板[6]20*3380.0*1200.0[7]ID条件码[8]最小切缝

                // The pattern row stores a 1-based sheet position, so 1 selects BRD2List[0].
                int Pattern2ListIndex = Convert.ToInt32(Pattern2List[1]);//整板出现的序号
                string[] brd2Data = BRD2List[Pattern2ListIndex - 1].Split(',');
                string materialInformation = brd2Data[7];//ID条件码
                string MaterialName = brd2Data[1];//规格名
                picturesData.Material = MaterialName; //分析图填充  规格名
                picturesData.Information = materialInformation;//分析图填充  拆分件信息
                picturesData.MaterialIndex = Pattern2ListIndex;//分析图填充  整板的序号
                picturesData.MaterialLength = (Convert.ToSingle(brd2Data[2]));//分析图填充  整板的长mm
                picturesData.MaterialWidth = Convert.ToSingle(brd2Data[3]);//分析图填充  整板的宽mm
                picturesData.MaterialThickness = Convert.ToSingle(brd2Data[6]);//分析图填充  整板的厚mm
                picturesData.IsRemaining = Convert.ToSingle(brd2Data[12]);//分析图填充  1.余料0.原材料
                // The per-sheet figures below are multiplied by this count, so the sheet area
                // covers every sheet cut with this pattern.
                picturesData.PictureBoardsTotal = Convert.ToSingle(Pattern2List[3]);//应用该条件码的整板数量

                #region 封装的板件数据放入图表分析
                #region 一块板运算图表分析
                //应用该条件码的整板面积
                picturesData.PictureBoardsArea = picturesData.MaterialLength * picturesData.MaterialWidth * picturesData.PictureBoardsTotal / 1000000;
                // Chart label is the 1-based pattern number, e.g. the first pattern is "1".
                picturesData.Picture = (i + 1).ToString();
                //拆分过程中板件数据保存，用于在图表分析上填充数据
                foreach (Match item in Regex.Matches(this.PTNRList.ElementAt(i), @"(?<![A-Za-z0-9.])[0-9.]+"))
                {
                    //排版之前相同ID条件码的子板数量
                    string Sub_Picture_str = this.PTNRList[i];
                    // The match position is used to look at the character just before the number.
                    int Sub_Data_Index = item.Index;
                    // A decimal token is not a part reference and is skipped.
                    if (item.Value.Contains(".")) continue;
                    // A number directly after '*' is not a part ID and is skipped; in ",12,4*7"
                    // only 12 and 4 count.
                    if (Sub_Data_Index > 0 && Sub_Picture_str[Sub_Data_Index - 1] == '*')
                        continue;
                    else if (IsSurroundedByAsterisks(PTNRList[i], item.Index, item.Length) == true)//如果匹配到双*包含的数
                    {
                        // Numbers wrapped in asterisks are also skipped.
                        continue;
                    }
                    else
                    {
                        //获取当前PN列表的id号，获取id对应板块的所有信息
                        string[] PNL = panelRows.ElementAt(Convert.ToInt32(item.Value) - 1).Split(',');//通过id获取所在行的各信息
                        //标准件面积为长度*宽度*数量
                        if (PNL[1].Contains("标准件"))
                        {
                            // Each reference adds one piece, so a part that appears twice in the
                            // pattern is counted twice.
                            int W = 1;
                            float StandL = (Convert.ToSingle(PNL[3]));//分析图填充  标准件板长度                            
                            float StandW = (Convert.ToSingle(PNL[4]));//分析图填充  标准件板宽度
                            // Millimetres squared divided by 1,000,000 gives square metres; for
                            // example, 600 by 400 gives 0.24.
                            float StandWarea = StandL * StandW * W / 1000000;
                            picturesData.PictureStandWorkpiecesArea += StandWarea;
                            picturesData.PictureStandWorkpiecesTotal += W;
                        }
                        //条子数量为长度*宽度*数量
                        if (PNL[1].Contains("条子"))
                        {
                            //条子一张板件表里出现一条，数量为
                            int stripeNumber = 1;
                            //产品板件的长度和宽度
                            float disLength = Convert.ToSingle(PNL[3]);//分析图填充  条子板长度                            
                            float disWidth = Convert.ToSingle(PNL[4]);//分析图填充  条子板宽度
                            // A strip part also falls through to the general totals below, so
                            // strip figures are a subset of the workpiece figures.
                            float stripearea = disLength * disWidth * stripeNumber / 1000000;
                            picturesData.PictureStripeWorkpiecesArea += stripearea;
                            picturesData.PictureStripeWorkpiecesTotal += stripeNumber;
                        }

                        //产品板件的面积为长度＊宽度＊1
                        float realarea;
                        // General totals include every referenced part, standard parts and strips
                        // included.
                        int Number = 1;
                        float disLength2 = Convert.ToSingle(PNL[3]);//分析图填充  板件长度                            
                        float disWidth2 = Convert.ToSingle(PNL[4]);//分析图填充  板件宽度
                        realarea = disLength2 * disWidth2 * Number / 1000000;
                        picturesData.PictureWorkpiecesArea += realarea;
                        picturesData.PictureWorkpiecesTotal += Number;

                    }
                }
                // For example, one 2440 by 1220 sheet is 2.9768 m², and 2.5 m² of parts gives
                // about 0.84.
                picturesData.PictureBoardsUtilization = picturesData.PictureWorkpiecesArea / picturesData.PictureBoardsArea;
                #endregion
                #endregion
                // The entry is added only after its totals are complete.
                picturesDatas.Add(picturesData);
            }
        }
        #endregion
    }
}
