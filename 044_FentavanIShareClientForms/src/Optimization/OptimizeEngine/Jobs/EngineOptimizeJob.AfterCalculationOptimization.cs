/*
 * Turns the saw-file output of a cutting optimisation into result DTOs: one overall result, one
 * record per cutting pattern, one per board material, and grouped whole-board totals.
 * AfterCalculationOptimization first reads the optimisation saw lines and runs AnalysisSaw. It
 * then tallies workpiece area and board usage from the shared PNL2List, PTN2List and BRD2List
 * fields as the pre-fill baseline. Next it reads and analyses either the fill-preview file or the
 * same file again, and every later statistic uses the list fields as that second analysis leaves
 * them. Along the way it raises allocation quantities of used offcut boards through the
 * batch-material or board services, and it reads the stored original analysis for the stacking
 * rate before returning everything in an OptimizationResultViewModel.
 */
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EngineOptimizationBigBoardResults;
using Fentavan.Optimization.EngineOptimizationMaterialsResults;
using Fentavan.Optimization.EngineOptimizationPictureResults;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Quartz;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs
{
    /// <summary>
    /// 执行优化
    /// </summary>
    public partial class EngineOptimizeJob : IJob
    {
        /// <summary>
        /// 优化结果读取及数据组装
        /// </summary>
        /// <returns></returns>
        private async Task<OptimizationResultViewModel> AfterCalculationOptimization(EngineCsvInformationDto csvInformation, string aftreOptimizesawPath, string aftreFillsawPath)
        {
            #region 变量定义
            int index = 1;
            var optimizationResult = new OptimizationResultViewModel(); //定义优化结果对象

            // Overall result for the plan. It is filled from the post-fill totals, and near the
            // end some of its fields are overwritten depending on which fill branch applies.
            EngineOptimizationResultCreateDto engineOptimizationResult = new EngineOptimizationResultCreateDto();//定义优化范围结果
            // One entry is appended per PTN2 row in the main loop, so the list follows PTN2List
            // order and each entry's PictureId is its 1-based position.
            List<EngineOptimizationPictureResultCreateDto> engineOptimizationPictureResult = new List<EngineOptimizationPictureResultCreateDto>(); //定义切割优化图案结果
            // One entry per distinct PTN2 material number, built from materialNumDict after the
            // pattern loop.
            List<EngineOptimizationMaterialsResultCreateDto> engineOptimizationMaterialResult = new List<EngineOptimizationMaterialsResultCreateDto>(); //定义批次物料与板件之间的关系结果
            // One entry per distinct length*width*name combination of whole boards (BRD2 shape
            // "0").
            List<EngineOptimizationBigBoardResultCreateDto> engineOptimizationBigBoardResult = new List<EngineOptimizationBigBoardResultCreateDto>(); //定义整理大板结果

            #region 批次物料
            var engineCsvDetailParts = await _engineCsvDetailPartsAppService.GetCsvDetailPartsAsync(csvInformation.Id);

            #endregion

            // nUsedBoards and nUsedBoardsArea hold the pre-fill board totals; the area feeds only
            // BoardsUtilizationFillBefore.
            decimal nUsedBoardsArea = 0; //已使用板件面积统计
            decimal nUsedBoards = 0; //已使用板件数量统计

            // The workpiece ...FillBefore totals come from the first AnalysisSaw pass on the
            // optimisation file. At the end they are subtracted from the ...FillAfter totals to
            // get the filled and overproduced figures.
            decimal WorkpiecesAreaFillBefore = 0;//已使用工件面积统计补排前（用于统计超产和剰料）
            decimal RemainingAreaFillBefore = 0;//已使用剰料面积统计补排前（用于统计超产和剰料）
            decimal WorkpiecesTotalFillBefore = 0;//已使用工件总数统计补排前（用于统计超产和剰料）
            decimal BoardsUtilizationFillBefore = 0;//板件利用率统计补排前

            // BoardsArea is the post-fill board area and the denominator of the overall
            // utilisation rates set below.
            decimal BoardsArea = 0;//已使用板件面积统计补排后
            decimal BoardsTotal = 0;//已使用板件数量统计补排后

            decimal WorkpiecesAreaFillAfter = 0; //已使用工件面积统计补排后
            decimal RemainingQtyFillAfter = 0;//已使用工件剰料数量统计补排后
            // time1 accumulates seconds over all patterns and is converted to hours with two
            // decimals only when CutTime is set.
            double time1 = 0;   //定义切割余料时间
            // TotalCutNum sums (widen count + narrow count) × cycles for every pattern and is
            // stored as CutCost.
            int TotalCutNum = 0; //总计切割数量
            decimal WorkpiecesTotalFillAfter = 0;//已使用工件总数统计补排后
            decimal BoardCost = 0;//板件成本
            // Cycles sums column 4 of every PTN2 row.
            int Cycles = 0; //切割次数
            decimal BigBoardQty = 0; //整理大板数量
            decimal BigBoardArea = 0;//整理大板面积
            decimal UseRemainingQty = 0; //使用剰料板数量
            decimal UseRemainingArea = 0;//使用剰料板面积
            int AllTruncatedNum = 0;//总计截板数
            int AllSawingPatternNum = 0; //总计切割图案数
            int AllSawingCutPartNum = 0; //总计切割板件数
            decimal AllSawingLength = 0;//总计锯切长度
            #endregion

            // The fill-preview file is used only when the IsFill flag is set and the file exists.
            // Otherwise the second analysis re-reads the optimisation file, so the before and
            // after passes analyse the same lines.
            string useSawPath = string.Empty;
            //补排判断
            if (IsFill && File.Exists(aftreFillsawPath)) //使用补排预览后的saw
            {
                useSawPath = aftreFillsawPath;
            }
            else
            {
                useSawPath = aftreOptimizesawPath;  //使用优化预览后的saw
            }
            //优化预览后
            Fentavan.iShare.Client.Forms.Optimization.EngineHelper.FillHelper.ReadAllLines(aftreOptimizesawPath, out sawlines,
                    encoding);   //读取优化预览后的数据
            // The loops below read PNL2List, PTN2List and BRD2List as they stand after this call.
            // This pass must therefore run before them and before the second AnalysisSaw call
            // replaces what they read.
            AnalysisSaw(sawlines);   //分析Saw文件
            //板件统计分析
            for (int i = 0; i < PNL2List.Count; i++)  //板件
            {
                // PNL2 columns 3, 4 and 5 are read as length, width and quantity. Area is length ×
                // width × quantity / 1,000,000; for example, 600 × 400 × 5 gives 1.2.
                decimal qty = Convert.ToDecimal(PNL2List[i].Split(',')[5]);  //数量
                decimal length = Convert.ToDecimal(PNL2List[i].Split(',')[3]);  //长度
                decimal width = Convert.ToDecimal(PNL2List[i].Split(',')[4]);  //宽度
                WorkpiecesAreaFillBefore += length * width * qty / 1000000;
                WorkpiecesTotalFillBefore += qty;
            }
            //板材
            //根据不同种类板材进行分类统计
            Dictionary<string, decimal> materialNumFillBefore = new Dictionary<string, decimal>();
            // PTN2 column 1 is the material number and column 3 is the number of boards cut with
            // that pattern. Board counts are summed per material; for example, two patterns of
            // material "2" with 3 and 4 boards give 7.
            for (int i = 0; i < PTN2List.Count; i++)
            {
                string[] datas = PTN2List[i].Split(',');
                string materialNo = datas[1];
                if (!materialNumFillBefore.ContainsKey(materialNo))
                {
                    materialNumFillBefore.Add(materialNo, 0); //将板材编号为key值存放在里面
                }
                materialNumFillBefore[materialNo] += Convert.ToDecimal(datas[3]);
            }

            for (int i = 0; i < materialNumFillBefore.Count; i++)
            {
                var tempMaterialNumFillBefore = materialNumFillBefore.ElementAt(i);
                // Material numbers are 1-based positions in BRD2List, so key "3" reads
                // BRD2List[2]. BRD2 columns 2 and 3 give the board length and width.
                int materialNo = Convert.ToInt32(tempMaterialNumFillBefore.Key) - 1;
                decimal totlaNum = Convert.ToDecimal(tempMaterialNumFillBefore.Value);
                decimal length = Convert.ToDecimal(BRD2List[materialNo].Split(',')[2]);  //板材长度
                decimal width = Convert.ToDecimal(BRD2List[materialNo].Split(',')[3]);   //板材宽度
                decimal price = Convert.ToDecimal(BRD2List[materialNo].Split(',')[6]);   //板材价格
                nUsedBoards += totlaNum;
                nUsedBoardsArea += length * width * totlaNum / 1000000;
            }
            // Workpiece area divided by board area. The guard makes an empty pattern list yield 0
            // instead of throwing a decimal divide-by-zero.
            BoardsUtilizationFillBefore = (nUsedBoardsArea == 0 ? 0 : WorkpiecesAreaFillBefore / nUsedBoardsArea);

            //补排后（如果补排预览开启，则补排预览后的所有数据为最终解析得到的结果；如果补排预览未开设，所有补排预览后的数值默认等于优化预览后）
            Fentavan.iShare.Client.Forms.Optimization.EngineHelper.FillHelper.ReadAllLines(useSawPath, out sawFilllines, encoding); //读取补排预览后文件
            // From here on every statistic uses the list fields as this second analysis leaves
            // them, including PNL2StripList, PNL2StandList, XBRD2List and PTNRList.
            AnalysisSaw(sawFilllines);   //分析Saw文件
            // There is one cutting pattern per PTN2 row. This count becomes CutPictureQtys and is
            // the pattern count in the overall stacking rate.
            decimal PictureTotal = PTN2List.Count; //切割图案数

            #region 板件统计分析

            // Post-fill workpiece totals add up PNL2List, PNL2StripList and PNL2StandList, using
            // the same column layout and area formula as the pre-fill loop.
            for (int i = 0; i < PNL2List.Count; i++)  //板件
            {
                decimal qty = Convert.ToDecimal(PNL2List[i].Split(',')[5]);  //数量
                decimal length = Convert.ToDecimal(PNL2List[i].Split(',')[3]);  //长度
                decimal width = Convert.ToDecimal(PNL2List[i].Split(',')[4]);  //宽度
                WorkpiecesAreaFillAfter += length * width * qty / 1000000;
                WorkpiecesTotalFillAfter += qty;

            }

            for (int i = 0; i < PNL2StripList.Count; i++)  //板件
            {
                decimal qty = Convert.ToDecimal(PNL2StripList[i].Split(',')[5]);  //数量
                decimal length = Convert.ToDecimal(PNL2StripList[i].Split(',')[3]);  //长度
                decimal width = Convert.ToDecimal(PNL2StripList[i].Split(',')[4]);  //宽度
                WorkpiecesAreaFillAfter += length * width * qty / 1000000;
                WorkpiecesTotalFillAfter += qty;

            }

            for (int i = 0; i < PNL2StandList.Count; i++)  //板件
            {
                decimal qty = Convert.ToDecimal(PNL2StandList[i].Split(',')[5]);  //数量
                decimal length = Convert.ToDecimal(PNL2StandList[i].Split(',')[3]);  //长度
                decimal width = Convert.ToDecimal(PNL2StandList[i].Split(',')[4]);  //宽度
                WorkpiecesAreaFillAfter += length * width * qty / 1000000;
                WorkpiecesTotalFillAfter += qty;

            }
            #endregion

            #region 板材统计分析
            //根据不同种类板材进行分类统计
            Dictionary<string, EngineOptimizationMaterialsResultCreateDto> materialNumDict = new Dictionary<string, EngineOptimizationMaterialsResultCreateDto>();
            // Counts boards cut from offcuts. It is keyed by the BRD2 code in column 1 rather than
            // by material number, so different material numbers with the same code share one
            // total.
            Dictionary<string, int> useRemainingNumDict = new Dictionary<string, int>();
            for (int i = 0; i < PTN2List.Count; i++)  //遍历所有板材
            {
                // These per-pattern values start at zero on each iteration. They feed both this
                // pattern's DTO and its material's totals.
                double cutTimes = 0;  //定义每一次切割累计时长
                int cutNum = 0;   //定义每一次切割累计数量
                decimal boardAddLength = 0;  //定义板件加宽
                decimal boardSubLength = 0;  //定义板件减宽
                string[] datas = PTN2List[i].Split(',');   //以逗号分隔
                string key = datas[1];
                if (!materialNumDict.ContainsKey(key))   //判断字典是否存储标记
                {

                    // Every numeric total is zeroed explicitly so that the += steps at the end of
                    // the loop start from 0.
                    materialNumDict.Add(key, new EngineOptimizationMaterialsResultCreateDto()); //在字典中存储PTN2的板材编码

                    materialNumDict[key].PartsArea = 0;//默认已使用板件面积为0
                    materialNumDict[key].PartsQty = 0;//默认已使用板件数为0
                    materialNumDict[key].PartsUtilizationRate = 0;//默认工件利用率
                    materialNumDict[key].BigBoardQty = 0;
                    materialNumDict[key].BigBoardM2 = 0;
                    materialNumDict[key].UtilizationRate = 0;
                    materialNumDict[key].RemainingQty = 0;
                    materialNumDict[key].RemaininM2 = 0;
                    materialNumDict[key].RemainingUtilizationRate = 0;
                    materialNumDict[key].OverproducedPartsM2 = 0;
                    materialNumDict[key].OverproducedPartsQty = 0;
                    materialNumDict[key].OverproductionUtilizationRate = 0;
                    materialNumDict[key].Pictures = 0;         //切割图数统计分析
                    materialNumDict[key].StackingRate = 0;
                    materialNumDict[key].SawingLength = 0;  //总计锯切长度
                    materialNumDict[key].SawingTime = 0; //锯切时间
                    materialNumDict[key].SawingCutQty = 0;//切割数量
                    materialNumDict[key].SawingPatterns = 0;//切割图案数
                }
                // Column 5 holds the pattern's sawing time as minutes:seconds. When the minutes
                // reach 60, they are split into hours and minutes so TimeSpan.Parse gets h:m:s;
                // for example, "75:30" becomes "01:15:30", which is 4530 seconds. That figure is
                // multiplied by the cycles in column 4. A value without a colon leaves cutTimes at
                // 0.
                if (datas[5].Contains(":") && int.TryParse(datas[5].Split(':')[0], out int minute) && minute >= 60)  //若最长切割余料时间超过一个小时
                {
                    // Category ends up naming only the last pattern over 60 minutes, since each
                    // match overwrites it. i + 1 makes the number match PictureId.
                    engineOptimizationResult.Category = string.Format("第{0}图,单图单板锯切时长超60min", (i + 1).ToString());
                    var dataTime = TimeSpan.Parse(((minute / 60)).ToString().PadLeft(2, '0') + ":" + ((minute % 60)).ToString().PadLeft(2, '0') + ":" + datas[5].Split(':')[1]);  //转化为时间
                    cutTimes = dataTime.TotalSeconds * Convert.ToInt32(datas[4]); //pat文件中每一个锯切图总时间
                    time1 += dataTime.TotalSeconds * Convert.ToInt32(datas[4]); //pat文件中累计每一个锯切图锯切余料时

                }
                else if (datas[5].Contains(":") && int.TryParse(datas[5].Split(':')[0], out int minutefuck) && minutefuck < 60)  //当余料时间小于1小时
                {
                    // Under an hour, "12:30" becomes "00:12:30", which is 750 seconds; with 2
                    // cycles, cutTimes is 1500.
                    var dataTime = TimeSpan.Parse("00:" + datas[5]);  //转化为时间
                    cutTimes = dataTime.TotalSeconds * Convert.ToInt32(datas[4]); //pat文件中每一个锯切图总时间
                    time1 += dataTime.TotalSeconds * Convert.ToInt32(datas[4]); //pat文件中累计每一个锯切图锯切余料时
                }

                //-----修正切割片段------
                int cutNumX = datas.Count() > 7 ? Convert.ToInt32(datas[7]) : 0;   //加宽
                int cutNumY = datas.Count() > 8 ? Convert.ToInt32(datas[8]) : 0;   //减宽
                Cycles += Convert.ToInt32(datas[4]);  //pat文件中切割次数
                cutNum = (cutNumX + cutNumY) * Convert.ToInt32(datas[4]);
                TotalCutNum += (cutNumX + cutNumY) * Convert.ToInt32(datas[4]);  //pat文件中锯切数量
                // Each count is multiplied by one board dimension divided by 1000. A "!" in column
                // 2 picks BRD2 column 3, otherwise column 2 is used. For example, 2 counts with
                // "!" on a board whose column 3 is 1220 give 2.44.
                boardAddLength = Convert.ToDecimal(cutNumX) * ((datas[2] == "!" ? Convert.ToDecimal(BRD2List[Convert.ToInt32(key) - 1].Split(',')[3]) : Convert.ToDecimal(BRD2List[Convert.ToInt32(key) - 1].Split(',')[2])) / 1000);  //pat文件中加长长度
                boardSubLength = Convert.ToDecimal(cutNumY) * ((datas[2] == "!" ? Convert.ToDecimal(BRD2List[Convert.ToInt32(key) - 1].Split(',')[3]) : Convert.ToDecimal(BRD2List[Convert.ToInt32(key) - 1].Split(',')[2])) / 1000);  //pat文件中减长长度

                EngineOptimizationPictureResultCreateDto engineOptimizationPictureResultCreateDto = new EngineOptimizationPictureResultCreateDto();
                //------------------------------------------------------
                engineOptimizationPictureResultCreateDto.PlanNo = csvInformation.PlanNo;
                engineOptimizationPictureResultCreateDto.PictureId = i + 1;
                engineOptimizationPictureResultCreateDto.MatCode = (BRD2List[Convert.ToInt32(key) - 1].Split(',')[1]); //板材编号
                engineOptimizationPictureResultCreateDto.MaterialsName = BRD2List[Convert.ToInt32(key) - 1].Split(',')[7]; //板材名称
                engineOptimizationPictureResultCreateDto.BoardQtys = Convert.ToInt32(datas[3]); //板材数量
                // The pattern's board area as a double: length × width × boards / 1,000,000. For
                // example, 2440 × 1220 × 2 gives 5.9536. It is the denominator of the part,
                // overproduction and remaining rates on this pattern DTO.
                double boardsM2 = Convert.ToDouble(BRD2List[Convert.ToInt32(key) - 1].Split(',')[2]) * Convert.ToDouble(BRD2List[Convert.ToInt32(key) - 1].Split(',')[3]) * (Convert.ToInt32(datas[3])) / 1000000;
                engineOptimizationPictureResultCreateDto.BoardsM2 = boardsM2;

                // BRD2 column 12 equal to "0" marks a whole board. Any other value is treated as
                // an offcut, which fills the UseRemaining fields and adds the board count to
                // useRemainingNumDict under the BRD2 code.
                if (BRD2List[Convert.ToInt32(key) - 1].Split(',')[12] == "0")  //大板
                {
                    engineOptimizationPictureResultCreateDto.BigBoardQty = Convert.ToInt32(datas[3]);//使用整板数量
                    engineOptimizationPictureResultCreateDto.BigBoardM2 = boardsM2;  //使用整板使用的面积
                    engineOptimizationPictureResultCreateDto.BigBoardUtilizationRate = index;
                    engineOptimizationPictureResultCreateDto.UseRemainingQty = 0;
                    engineOptimizationPictureResultCreateDto.UseRemainingM2 = 0;
                    engineOptimizationPictureResultCreateDto.UseRemainingUtilizationRate = 0;
                }
                else   //余料
                {
                    engineOptimizationPictureResultCreateDto.BigBoardQty = 0;
                    engineOptimizationPictureResultCreateDto.BigBoardM2 = 0;
                    engineOptimizationPictureResultCreateDto.BigBoardUtilizationRate = 0;
                    engineOptimizationPictureResultCreateDto.UseRemainingQty = Convert.ToInt32(datas[3]);
                    engineOptimizationPictureResultCreateDto.UseRemainingM2 = boardsM2;
                    engineOptimizationPictureResultCreateDto.UseRemainingUtilizationRate = index;
                    if (!useRemainingNumDict.ContainsKey(BRD2List[Convert.ToInt32(key) - 1].Split(',')[1])) //判断字典是否存储标记
                    {
                        useRemainingNumDict.Add(BRD2List[Convert.ToInt32(key) - 1].Split(',')[1], Convert.ToInt32(datas[3]));  //将使用剰料的数量的编码作为key值存储进字典表中
                    }
                    else
                    {
                        useRemainingNumDict[BRD2List[Convert.ToInt32(key) - 1].Split(',')[1]] += Convert.ToInt32(datas[3]);//已有，则对其相加
                    }

                }
                //------计算每一个切割图中超板数-----
                List<int> adjustedDivisions = new List<int>();
                // Removes every "PTNR," and "!", strips each <...> group with the regex, then
                // trims outer commas. For example, "PTNR,1,2<1,1>,X3" becomes "1,2,X3".
                string checkInputString = Regex.Replace(PTNRList[i].Replace("PTNR,", "").Replace("!", ""), @"<[^>]*>", "").Trim(',');
                // The structure code decides the extraction: 1 uses ExtractContents and any other
                // value uses ExtractDepth5Integers. Code 2 also marks the pattern as truncated.
                int partStructure = CutRiteHelper.DetermineStructure(checkInputString);
                if (partStructure == 1)
                {
                    adjustedDivisions = CutRiteHelper.ExtractContents(checkInputString);
                }
                else
                {
                    adjustedDivisions = CutRiteHelper.ExtractDepth5Integers(checkInputString);
                }
                AllTruncatedNum += partStructure == 2 ? 1 : 0;  //3深度的为超板切割图
                // A pattern counts as a sawing pattern only if extraction returned entries. Its
                // cut-part count is entries × boards in column 3; for example, 4 entries on 2
                // boards give 8.
                AllSawingPatternNum += adjustedDivisions.Count() > 0 ? 1 : 0;  //截取完后有值说明为一个锯切图
                AllSawingCutPartNum += adjustedDivisions.Count() * Convert.ToInt32(datas[3]);
                // Sawing length is (widen length + narrow length) × cycles; for example, 2.44 × 3
                // = 7.32.
                AllSawingLength += (boardAddLength + boardSubLength) * Convert.ToDecimal(datas[4]); //pat文件中锯切长度
                engineOptimizationPictureResultCreateDto.IsTruncated = partStructure == 2 ? true : false;//为2代表是超板
                engineOptimizationPictureResultCreateDto.SawingCutPartNum = adjustedDivisions.Count() * Convert.ToInt32(datas[3]);//每一个切割图锯切板数
                // Seconds are converted to hours and rounded to two decimals through a string; for
                // example, 1500 s gives 0.42.
                engineOptimizationPictureResultCreateDto.SawingTime = Convert.ToDecimal((cutTimes / 3600.0).ToString("0.00")); //锯切时间
                engineOptimizationPictureResultCreateDto.SawingCutQty = Convert.ToInt32(cutNum);
                engineOptimizationPictureResultCreateDto.SawingLength = (boardAddLength + boardSubLength) * Convert.ToDecimal(datas[4]);

                //-----判断板件信息------
                string checkString = ApsHelper.RemoveMPatternsAdvanced(PTNRList[i].Replace("PTNR,", "").Replace("(", "").Replace(")", "").Replace("!", "").Trim(','));
                // Pieces fall into three buckets. PNL2 entries with a non-zero quantity column are
                // parts, PNL2 entries whose quantity is 0 are overproduced, and entries prefixed
                // with "X" index XBRD2List and count as remaining offcuts.
                int partsQty = 0;  //有效工件数量
                decimal partsArea = 0;  //有效工件面积
                int remporaryPartsQty = 0;  //剰料数量
                decimal remporaryPartsArea = 0;  //剰料面积
                int surplusPartsQty = 0;//超产工件数量
                decimal surplusPartsArea = 0;  //超产工件面积
                // When angle groups are present, "><" is joined into a comma before
                // ParseComplexString splits the string. Each element is then either a plain entry
                // or a head with a group, such as "1<1,1,0,0>".
                if (checkString.Contains("<") && checkString.Contains(">"))  //判断字符里面是否还有"<>"
                {
                    string[] spiltstrn = ApsHelper.ParseComplexString(ApsHelper.ProcessAsteriskPatterns(checkString).Replace("><",",")); //分割字符
                    foreach (var item in spiltstrn) //item为1或1<1,1,0,0>
                    {
                        if (item.Contains("<") && item.Contains(">")) //存在"<>"
                        {
                            // The head piece is counted allNum times: the boards in column 3 minus
                            // the comma count returned for the group. For example, 5 boards and a
                            // count of 2 give 3.
                            int all = Convert.ToInt32(datas[3]);  //总共数量
                            int temp = ApsHelper.CountCommasInAngleBrackets(item);//" <1,0,0,1,1,1,0,0";  若是0的个数多1个，则1的个数必须为2（以<>加减宽为基准）
                            string left = item.Split('<')[0];
                            string right = item.Split('<')[1].Trim('>');
                            int allNum = all - temp;  //减去右边边部>，所剩下的数量
                            // The head must be a 1-based PNL2 index. Its quantity column decides
                            // whether it is a part (above 0) or overproduced (exactly 0). An "X"
                            // head instead reads its size from XBRD2 columns 2 and 3.
                            if (int.TryParse(left, out int leftcount) && Convert.ToDouble(PNL2List[leftcount - 1].Split(',')[5]) > 0)//""<1,1,1,1>"格式1的个数为3
                            {
                                decimal widths = Convert.ToDecimal(PNL2List[leftcount - 1].Split(',')[3]); //板件长度
                                decimal heights = Convert.ToDecimal(PNL2List[leftcount - 1].Split(',')[4]); //板件宽度
                                partsQty += allNum;
                                partsArea += widths * heights * allNum / 1000000;
                            }
                            else if (int.TryParse(left, out int leftcountu) && Convert.ToDouble(PNL2List[leftcountu - 1].Split(',')[5]) == 0)
                            {
                                decimal widths = Convert.ToDecimal(PNL2List[leftcountu - 1].Split(',')[3]); //板件长度
                                decimal heights = Convert.ToDecimal(PNL2List[leftcountu - 1].Split(',')[4]); //板件宽度                                
                                surplusPartsQty += allNum;
                                surplusPartsArea += widths * heights * allNum / 1000000;
                            }
                            else if(left.StartsWith("X"))//"X1<1,1,1,1>"格式1的个数为4
                            {
                                if( int.TryParse(left.Trim('X'),out int cutoffs))
                                {
                                    decimal width = Convert.ToDecimal(XBRD2List[cutoffs - 1].Split(',')[2]); //板件长度
                                    decimal height = Convert.ToDecimal(XBRD2List[cutoffs - 1].Split(',')[3]); //板件宽度
                                    remporaryPartsQty += allNum;
                                    remporaryPartsArea += width * height * allNum / 1000000;
                                }
                            }
                            // Each entry inside the group is counted once, not once per board.
                            // Numbers up to PNL2List.Count go to parts or overproduced by the same
                            // quantity test, "X" entries go to remaining, and anything else is
                            // skipped.
                            for (int j = 0; j < right.Split(',').Count() ; j++)  //如果存在工件
                            {
                                if (int.TryParse(right.Split(',')[j], out int partsNum) && (partsNum <= PNL2List.Count()))  //确定大括号里面都是1（但是有可能会出现1，8）PNL2List
                                {
                                    decimal tempr = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[5]);  //判断yid是否为0
                                    if (tempr == 0)
                                    {
                                        decimal widths = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[3]); //板件长度
                                        decimal heights = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[4]); //板件宽度                                        
                                        surplusPartsQty += 1;
                                        surplusPartsArea += widths * heights * 1 / 1000000;
                                    }
                                    else
                                    {
                                        decimal widths = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[3]); //板件长度
                                        decimal heights = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[4]); //板件宽度                                       
                                        partsQty += 1;
                                        partsArea += widths * heights * 1 / 1000000;
                                    }
                                }
                                else if (right.Split(',')[j].StartsWith("X"))//"<X1,1,1,0>"格式1的个数为4
                                {
                                    if (int.TryParse(right.Split(',')[j].Trim('X'), out int cutoffs))
                                    {
                                        decimal width = Convert.ToDecimal(XBRD2List[cutoffs - 1].Split(',')[2]); //板件长度
                                        decimal height = Convert.ToDecimal(XBRD2List[cutoffs - 1].Split(',')[3]); //板件宽度
                                        remporaryPartsQty += 1;
                                        remporaryPartsArea += width * height * 1 / 1000000;
                                    }
                                }
                            }

                        }
                        else if (int.TryParse(item, out int partsNum) && (partsNum <= PNL2List.Count()))  //确定大括号里面都是1
                        {
                            decimal tempr = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[5]);  //判断yid是否为0
                            if (tempr == 0)
                            {
                                decimal widths = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[3]); //板件长度
                                decimal heights = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[4]); //板件宽度                                
                                surplusPartsQty += Convert.ToInt32(datas[3]);
                                surplusPartsArea += widths * heights * Convert.ToInt32(datas[3]) / 1000000;
                            }
                            else
                            {
                                decimal widths = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[3]); //板件长度
                                decimal heights = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[4]); //板件宽度                               
                                partsQty += Convert.ToInt32(datas[3]);
                                partsArea += widths * heights * Convert.ToInt32(datas[3]) / 1000000;
                            }
                        }
                        else if (item.StartsWith("X"))
                        {
                            if (int.TryParse(item.Trim('X'), out int cutoffs))
                            {
                                decimal width = Convert.ToDecimal(XBRD2List[cutoffs - 1].Split(',')[2]); //板件长度
                                decimal height = Convert.ToDecimal(XBRD2List[cutoffs - 1].Split(',')[3]); //板件宽度
                                remporaryPartsQty += Convert.ToInt32(datas[3]);
                                remporaryPartsArea += width * height * Convert.ToInt32(datas[3]) / 1000000;
                            }
                        }
                    }
                }
                else //不存在"<>"的时候,且不用加上加宽减宽
                {

                    for (int j = 0; j < checkString.Split(',').Count() ; j++)  //如果存在工件
                    {
                        if (int.TryParse(checkString.Split(',')[j], out int partsNum) && (partsNum <= PNL2List.Count()))  //确定大括号里面都是1（但是有可能会出现1，8）PNL2List
                        {
                            decimal tempr = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[5]);  //判断yid是否为0
                            if (tempr == 0)
                            {
                                decimal widths = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[3]); //板件长度
                                decimal heights = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[4]); //板件宽度                                
                                surplusPartsQty += Convert.ToInt32(datas[3]);
                                surplusPartsArea += widths * heights * Convert.ToInt32(datas[3]) / 1000000;
                            }
                            else
                            {
                                decimal widths = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[3]); //板件长度
                                decimal heights = Convert.ToDecimal(PNL2List[partsNum - 1].Split(',')[4]); //板件宽度                               
                                partsQty += Convert.ToInt32(datas[3]);
                                partsArea += widths * heights * Convert.ToInt32(datas[3]) / 1000000;
                            }
                        }
                        else if (checkString.Split(',')[j].StartsWith("X"))
                        {
                            if (int.TryParse(checkString.Split(',')[j].Trim('X'), out int cutoffs))
                            {
                                decimal width = Convert.ToDecimal(XBRD2List[cutoffs - 1].Split(',')[2]); //板件长度
                                decimal height = Convert.ToDecimal(XBRD2List[cutoffs - 1].Split(',')[3]); //板件宽度
                                remporaryPartsQty += Convert.ToInt32(datas[3]);
                                remporaryPartsArea += width * height * Convert.ToInt32(datas[3]) / 1000000;
                            }
                        }
                    }
                }
                // The pattern rates divide by the pattern's board area. TotalUtilizationRate adds
                // part and overproduced area but leaves out remaining offcut area.
                engineOptimizationPictureResultCreateDto.PartsQty = partsQty;
                engineOptimizationPictureResultCreateDto.PartsArea = Convert.ToDouble(partsArea); //使用板材的有效总件面积
                engineOptimizationPictureResultCreateDto.PartsUtilizationRate = partsArea / Convert.ToDecimal(boardsM2);  //工件利用率=总工件面积/整板或者余料整板
                engineOptimizationPictureResultCreateDto.OverproducedPartsQty = surplusPartsQty;
                engineOptimizationPictureResultCreateDto.OverproducedPartsM2 = Convert.ToDouble(surplusPartsArea);
                engineOptimizationPictureResultCreateDto.OverproductionUtilizationRate = surplusPartsArea / Convert.ToDecimal(boardsM2);
                engineOptimizationPictureResultCreateDto.TotalUtilizationRate = (partsArea + surplusPartsArea) / Convert.ToDecimal(boardsM2);
                engineOptimizationPictureResultCreateDto.RemainingQty = remporaryPartsQty;
                engineOptimizationPictureResultCreateDto.RemaininM2 = Convert.ToDouble(remporaryPartsArea);
                engineOptimizationPictureResultCreateDto.RemainingUtilizationRate = remporaryPartsArea / Convert.ToDecimal(boardsM2);

                //----------统计按照板材分类进行分析-------
                materialNumDict[key].BigBoardQty += Convert.ToInt32(datas[3]);  //总的整理大板数
                materialNumDict[key].OverproducedPartsQty += surplusPartsQty;    //有效超产板件数量
                materialNumDict[key].RemainingQty += remporaryPartsQty;    //有效剰料数量
                materialNumDict[key].PartsQty += partsQty;    //总的工件数量
                materialNumDict[key].BigBoardM2 += boardsM2;  //待切割的TPA板总面积，不考虑剩余
                materialNumDict[key].PartsArea += Convert.ToDouble(partsArea);  //剩余的TPA板总面积
                materialNumDict[key].OverproducedPartsM2 += Convert.ToDouble(surplusPartsArea);
                materialNumDict[key].RemaininM2 += Convert.ToDouble(remporaryPartsArea);
                materialNumDict[key].SawingCutQty += Convert.ToInt32(cutNum);
                // Each pattern's hours are already rounded, so this total is a sum of rounded
                // values and can differ slightly from rounding the summed seconds.
                materialNumDict[key].SawingTime += Convert.ToDecimal((cutTimes / 3600.0).ToString("0.00"));//切割余料时间
                materialNumDict[key].SawingLength += (boardAddLength + boardSubLength) * Convert.ToDecimal(datas[4]);
                materialNumDict[key].SawingPatterns += adjustedDivisions.Count() > 0 ? 1 : 0;  //切割图案数
                materialNumDict[key].Pictures++;
                engineOptimizationPictureResult.Add(engineOptimizationPictureResultCreateDto);
            }

            //添加使用剰料的板件数量至大板编码库
            if (useRemainingNumDict.Count() > 0)
            {
                int j = 0;
                while (j < useRemainingNumDict.Count())
                {
                    var useRemainingNum = useRemainingNumDict.ElementAt(j);

                    // PlanNo is filled with TaskNo, so the match is per task, and only the first
                    // match is updated.
                    var binchboard = await _engineOptimizationBatchMaterialsAppService.GetListAsync(new GetEngineOptimizationBatchMaterialsInput()
                    {
                        MatCode = useRemainingNum.Key,
                        PlanNo = csvInformation.TaskNo,//要以任务为条件筛选
                    });
                        
                    if (binchboard.Items.Count > 0) //存在
                    {
                        var temp = binchboard.Items.FirstOrDefault();
                        var tempUpdate = _objectMapper.Map<EngineOptimizationBatchMaterialDto, EngineOptimizationBatchMaterialUpdateDto>(temp);
                        // Only BoardsAllocationQuantity is changed on the mapped update DTO before
                        // it is passed to UpdateAsync.
                        tempUpdate.BoardsAllocationQuantity += useRemainingNum.Value;  //数量相加
                        await _engineOptimizationBatchMaterialsAppService.UpdateAsync(temp.Id,tempUpdate);  //更新到数据库中
                    }
                    else   //不存在
                    {
                        // Fallback lookup in the board library by code. The first matching board's
                        // allocation is raised by the same count.
                        var getBoard = await _boardAppService.GetListAsync(new GetBoardsInput() { BoardsCodeSearch = useRemainingNum.Key });
                        if (getBoard.Items.Count > 0)
                        {
                            var temp = getBoard.Items.Select(x => x.Board).FirstOrDefault();
                            var tempUpdate = _objectMapper.Map<BoardDto, BoardUpdateDto>(temp);
                            tempUpdate.BoardsAllocationQuantity += useRemainingNum.Value;  //数量相加
                            await _boardAppService.UpdateAsync(temp.Id, tempUpdate); //更新至大板编码库
                        }

                    }
                    j++;
                }
            }
            #endregion

            //大板整理
            var tempDictBigBoard = new Dictionary<string, EngineOptimizationBigBoardResultCreateDto>();
            // One materials result per distinct material number, in dictionary order. The key maps
            // back to BRD2List by the same 1-based rule as the pattern loop.
            for (int k = 0; k < materialNumDict.Count; k++)
            {
                EngineOptimizationMaterialsResultCreateDto engineOptimizationMaterials = new EngineOptimizationMaterialsResultCreateDto();
                var temp = materialNumDict.ElementAt(k);
                int materialNo = Convert.ToInt32(temp.Key) - 1;
                decimal ptnQty = Convert.ToDecimal(temp.Value.BigBoardQty);  //板材数量
                decimal ptnlenth = Convert.ToDecimal(BRD2List[materialNo].Split(',')[2]);  //板材长度
                decimal ptnwidth = Convert.ToDecimal(BRD2List[materialNo].Split(',')[3]);  //板材宽度
                string materialName = BRD2List[materialNo].Split(',')[7];  //板材名称
                decimal price = Convert.ToDecimal(BRD2List[materialNo].Split(',')[6]);  //板材价格
                string shape = BRD2List[materialNo].Split(',')[12];  //板材形状
                var split = BRD2List[materialNo].Split(',');
                engineOptimizationMaterials.MaterialsCode = (BRD2List[materialNo].Split(',')[1]);  //板材编号
                engineOptimizationMaterials.MaterialsName = BRD2List[materialNo].Split(',')[7]; //板材名称
                engineOptimizationMaterials.Length = ptnlenth; //板材长度
                engineOptimizationMaterials.Width = ptnwidth; //板材宽度
                engineOptimizationMaterials.Thk = price; //板材厚度
                engineOptimizationMaterials.BoardsType = Convert.ToInt32(shape); //板材形状
                engineOptimizationMaterials.FileName = csvInformation.FileName;
                engineOptimizationMaterials.PlanNo = csvInformation.PlanNo;
                engineOptimizationMaterials.Pictures = temp.Value.Pictures;
                engineOptimizationMaterials.BigBoardQty = temp.Value.BigBoardQty;
                engineOptimizationMaterials.BigBoardM2 = temp.Value.BigBoardM2;
                engineOptimizationMaterials.PartsQty = temp.Value.PartsQty;
                engineOptimizationMaterials.PartsArea = temp.Value.PartsArea;
                engineOptimizationMaterials.RemainingQty = temp.Value.RemainingQty;
                engineOptimizationMaterials.RemaininM2 = temp.Value.RemaininM2;
                engineOptimizationMaterials.OverproducedPartsQty = temp.Value.OverproducedPartsQty;
                engineOptimizationMaterials.OverproducedPartsM2 = temp.Value.OverproducedPartsM2;
                engineOptimizationMaterials.SawingTime = temp.Value.SawingTime;
                engineOptimizationMaterials.SawingLength = temp.Value.SawingLength;
                engineOptimizationMaterials.SawingPatterns = temp.Value.SawingPatterns;
                engineOptimizationMaterials.SawingCutQty = temp.Value.SawingCutQty;
                // Material rates divide the summed areas by BigBoardM2 in double and convert the
                // result to decimal. For example, 40 m² of parts and 4 m² overproduced over 50 m²
                // of board give a UtilizationRate of 0.88.
                engineOptimizationMaterials.UtilizationRate = Convert.ToDecimal((temp.Value.PartsArea + temp.Value.OverproducedPartsM2) / temp.Value.BigBoardM2);
                engineOptimizationMaterials.PartsUtilizationRate = Convert.ToDecimal(temp.Value.PartsArea / temp.Value.BigBoardM2);
                engineOptimizationMaterials.OverproductionUtilizationRate = Convert.ToDecimal(temp.Value.OverproducedPartsM2 / temp.Value.BigBoardM2);
                engineOptimizationMaterials.RemainingUtilizationRate = Convert.ToDecimal(temp.Value.RemaininM2 / temp.Value.BigBoardM2);
                // For example, 10 boards cut over 4 patterns give (10 − 4) / 10 = 0.6.
                engineOptimizationMaterials.StackingRate = Convert.ToDecimal(temp.Value.BigBoardQty - temp.Value.Pictures) / Convert.ToDecimal(temp.Value.BigBoardQty);//流水线呗效率计算规则：锯切图板数-锯切图数量/锯切图板数量
                engineOptimizationMaterialResult.Add(engineOptimizationMaterials);//大板汇总

                // Overall board totals use the post-fill pattern counts of every material, whole
                // boards and offcuts together.
                BoardsTotal += ptnQty;//使用板材数量
                BoardsArea += ptnlenth * ptnwidth * ptnQty / 1000000;//使用板材面积
                // Each material's index-5 value is multiplied by that material's own board area.
                BoardCost += Convert.ToDecimal(split[5]) * (ptnlenth * ptnwidth * ptnQty / 1000000);  //原材料总成本
                // Shape "0" again means a whole board, and only whole boards are grouped into
                // big-board rows. The row key is length*width*name, so materials with the same
                // size and name share one row. Offcut boards only add to the UseRemaining totals.
                if (shape == "0")
                {
                    BigBoardQty += ptnQty;//使用整板数量=补排分析后的计算结果
                    BigBoardArea += ptnlenth * ptnwidth * ptnQty / 1000000;//使用整板面积
                    string boardname = string.Format("{0}*{1}*{2}", ptnlenth.ToString(), ptnwidth.ToString(), materialName);  //Example:长*宽*材料名称
                    if (!tempDictBigBoard.ContainsKey(boardname))
                    {
                        tempDictBigBoard.Add(boardname, new EngineOptimizationBigBoardResultCreateDto());
                        tempDictBigBoard[boardname].Length = ptnlenth;
                        tempDictBigBoard[boardname].Width = ptnwidth;
                        tempDictBigBoard[boardname].PlanNo = csvInformation.PlanNo;
                        tempDictBigBoard[boardname].IpAddress = csvInformation.IpAddress;  //优化IP地址
                        tempDictBigBoard[boardname].OptimizationTime = csvInformation.StartTime;  //优化时间，开始优化的时候的时间
                        tempDictBigBoard[boardname].Qty = 0;
                        tempDictBigBoard[boardname].MaterialsName = materialName;
                    }
                    tempDictBigBoard[boardname].Qty += (int)ptnQty;//数量相加
                }
                else  //使用余料
                {
                    UseRemainingQty += ptnQty;//使用余料数量=补排分析后的计算结果
                    UseRemainingArea += ptnlenth * ptnwidth * ptnQty / 1000000;//使用余料面积
                }
            }
            //乱显示整理id(索引)单独循环一次
            for (int i = 0; i < tempDictBigBoard.Count; i++)
            {
                EngineOptimizationBigBoardResultCreateDto engineOptimizationBigBoard = new EngineOptimizationBigBoardResultCreateDto();
                var temp = tempDictBigBoard.ElementAt(i);
                engineOptimizationBigBoard.Length = temp.Value.Length;
                engineOptimizationBigBoard.Width = temp.Value.Width;
                engineOptimizationBigBoard.PlanNo = temp.Value.PlanNo;
                engineOptimizationBigBoard.IpAddress = temp.Value.IpAddress;  //优化IP地址
                engineOptimizationBigBoard.OptimizationTime = temp.Value.OptimizationTime;  //优化时间，开始优化的时候的时间
                engineOptimizationBigBoard.Qty = temp.Value.Qty;
                engineOptimizationBigBoard.MaterialsName = temp.Value.MaterialsName;
                engineOptimizationBigBoardResult.Add(engineOptimizationBigBoard);
            }
            // XBRD2 columns 2, 3 and 4 are the offcut length, width and count. Both totals come
            // from XBRD2List as the second analysis left it, and they feed RemainingQty,
            // RemaininM2 and RemainingUtilizationRate.
            for (int i = 0; i < XBRD2List.Count; i++)   //分析
            {
                decimal qty = Convert.ToDecimal(XBRD2List[i].Split(',')[4]);//剰料数量
                decimal length = Convert.ToDecimal(XBRD2List[i].Split(',')[2]);//剰料长度
                decimal width = Convert.ToDecimal(XBRD2List[i].Split(',')[3]);//剰料宽度
                RemainingAreaFillBefore += length * width * qty / 1000000;
                RemainingQtyFillAfter += qty;
            }
            //组装优化结果对象，用于存储到数据库中
            engineOptimizationResult.IsOriginalAnalysis = false;  //hightlight false 代表不是原始分析；true代表原始分析
            engineOptimizationResult.FileName = csvInformation.FileName;
            //加工判定
            if (csvInformation.FileName.EndsWith(".saw"))
            {
                engineOptimizationResult.IsSaw = true;
            }
            else
            {
                engineOptimizationResult.IsSaw = false;
            }
            // ZipName is copied only when it contains visible text; otherwise it is not set here.
            if (!string.IsNullOrWhiteSpace(csvInformation.ZipName))
            {
                engineOptimizationResult.ZipName = csvInformation.ZipName;
            }
            engineOptimizationResult.PlanNo = csvInformation.PlanNo;
            // These are the post-fill workpiece totals, which include the strip and stand part
            // lists.
            engineOptimizationResult.PartsQty = Convert.ToInt32(WorkpiecesTotalFillAfter);
            engineOptimizationResult.PartsArea = Convert.ToDouble(WorkpiecesAreaFillAfter);

            engineOptimizationResult.BoardQtys = Convert.ToInt32(BoardsTotal);    //使用板材数量
            engineOptimizationResult.BoardsM2 = Convert.ToDouble(BoardsArea); //使用板材面积

            engineOptimizationResult.CutPictureQtys = Convert.ToInt32(PictureTotal);   //切割方案数量，绘图分析个数
            // Counts the distinct material numbers that appear in PTN2List.
            engineOptimizationResult.BatchMaterialsQty = Convert.ToInt32(materialNumDict.Count());   //批次物料数量

            engineOptimizationResult.RemainingQty = Convert.ToInt32(RemainingQtyFillAfter);  //原材料剰料数量
            engineOptimizationResult.RemaininM2 = Convert.ToDouble(RemainingAreaFillBefore);   //原材料剰料面积

            // Kept separately because UtilizationRate may be overwritten in the fill branch below,
            // while the fill rate still needs this ratio.
            decimal BoardsUtilizationFillAfter = WorkpiecesAreaFillAfter / BoardsArea;   //板件利用率统计
            engineOptimizationResult.UtilizationRate = WorkpiecesAreaFillAfter / BoardsArea;  //板材利用率

            //用优化前saw解析结果计算流水线修改为：（补排前整板 - 切割图案数（带低频））/ 补排前整板
            int originalBoardsTotal = 0;//优化前板材总数
            // Looks up the stored original-analysis result of the same plan that is flagged as a
            // saw file. The first item's BoardQtys becomes the baseline, or the baseline stays 0
            // when none is found.
            var orininalBoard = await _engineOptimizationResultsAppService.GetListAsync(new GetEngineOptimizationResultsInput { IsOriginalAnalysis = true, PlanNo = csvInformation.PlanNo, IsSaw = true });
            //优化前归属于saw文件 方能进行正常方能读取优化前板材数
            if (orininalBoard.Items.Count > 0)
            {
                originalBoardsTotal = (int)orininalBoard.Items.FirstOrDefault().BoardQtys;
            }

            // The original board count is used only for .saw files that have one; for example, 20
            // original boards and 5 patterns give 0.75. Otherwise the post-fill board total is
            // used the same way.
            if (csvInformation.FileName.EndsWith(".saw") && originalBoardsTotal != 0)
            {
                engineOptimizationResult.StackingRate = (originalBoardsTotal - Convert.ToDecimal(PictureTotal)) / originalBoardsTotal;//（优化前板材总数-切割图案数）/优化前板材总数
            }
            else
            {
                engineOptimizationResult.StackingRate = ((BoardsTotal - Convert.ToDecimal(PictureTotal)) / BoardsTotal);//（补第后板材总数-切割图案数）/补第后板材总数
            }

            // PartAllQty and TotalUtilizationRate start from the post-fill totals. They are
            // replaced in the second branch below when filling is off in the settings.
            engineOptimizationResult.PartAllQty = Convert.ToInt32(WorkpiecesTotalFillAfter);  //工件数量=补排前工件数量+有效的超产工件数量
            engineOptimizationResult.TotalUtilizationRate = WorkpiecesAreaFillAfter / BoardsArea;  //总的使用率（超产+定尺）补排后
            engineOptimizationResult.CutCost = TotalCutNum; //切割数量
            // Seconds are converted to hours with two decimals; for example, 9000 s gives 2.50.
            engineOptimizationResult.CutTime = Convert.ToDouble((time1 / 3600.0).ToString("0.00")); //切割余料时间
            engineOptimizationResult.BoardCost = BoardCost;  //原材料总成本
            engineOptimizationResult.Cycles = Cycles;  //切割次数（单图切割次数累加之和）
            engineOptimizationResult.BigBoardQty = Convert.ToInt32(BigBoardQty);//整理大板数量=表格1每一个的数量累加之和
            engineOptimizationResult.BigBoardM2 = Convert.ToDouble(BigBoardArea);//整理大板面积表格1总的面积
            engineOptimizationResult.BigBoardUtilizationRate = BigBoardArea / BoardsArea;//定尺板材利用率=整体板材利用面积/使用整板面积（复核之后和（工件面积+工件超产包含的余料）/使用整板面积一样）
            engineOptimizationResult.UseRemainingQty = Convert.ToInt32(UseRemainingQty);//使用剰料板数量
            engineOptimizationResult.UseRemainingM2 = Convert.ToDouble(UseRemainingArea);//使用剰料板面积
            engineOptimizationResult.UseRemainingUtilizationRate = UseRemainingArea / BoardsArea;//剰料利用率=剰料面积/使用整板面积（复核之后和剰料面积/（工件面积+工件超产包含的余料）一样）
            engineOptimizationResult.PartsUtilizationRate = WorkpiecesAreaFillAfter / BoardsArea;//工件总的利用率=工件面积/使用整板面积
            engineOptimizationResult.RemainingUtilizationRate = RemainingAreaFillBefore / BoardsArea;


            engineOptimizationResult.AllTruncatedNum = AllTruncatedNum;
            engineOptimizationResult.AllSawingPatternNum = AllSawingPatternNum;
            engineOptimizationResult.AllSawingCutPartNum = AllSawingCutPartNum;
            engineOptimizationResult.AllSawingLength = AllSawingLength;
            engineOptimizationResult.TaskNo = csvInformation.TaskNo;

            // When the fill preview was used, UtilizationRate is recomputed as pre-fill workpiece
            // area over post-fill board area. The filled and overproduced figures become
            // after-minus-before differences; for example, 120 parts after and 110 before give 10.
            if (IsFill && File.Exists(aftreFillsawPath)) //若补排预览存在，取补排预览下的数据
            {
                engineOptimizationResult.UtilizationRate = WorkpiecesAreaFillBefore / BoardsArea;  //板材利用率
                engineOptimizationResult.FilledComponentsM2 = Convert.ToDouble(WorkpiecesAreaFillAfter - WorkpiecesAreaFillBefore);//补板后-补排前=补排添加板件面积
                engineOptimizationResult.FilledComponentsQty = Convert.ToInt32(WorkpiecesTotalFillAfter - WorkpiecesTotalFillBefore);//排补后-排补前=补排添加板件数量
                // The absolute change in the workpiece-to-board ratio between the two passes; for
                // example, 0.82 after and 0.78 before give 0.04.
                engineOptimizationResult.FillUtilizationRate = Math.Abs(BoardsUtilizationFillAfter - BoardsUtilizationFillBefore); //板件利用率优化-补排之间的差值

                engineOptimizationResult.OverproducedPartsQty = Convert.ToInt32(WorkpiecesTotalFillAfter - WorkpiecesTotalFillBefore);
                engineOptimizationResult.OverproducedPartsM2 = Convert.ToDouble(WorkpiecesAreaFillAfter - WorkpiecesAreaFillBefore);
                engineOptimizationResult.OverproductionUtilizationRate = Math.Abs(BoardsUtilizationFillAfter - BoardsUtilizationFillBefore);
            }
            else if (File.Exists(aftreOptimizesawPath) && _optimizeSettingDto.engineFillSettingDto != null && !_optimizeSettingDto.engineFillSettingDto.IsFill && engineOptimizationPictureResult.Count() > 0)//如果补排未开启但存在 未补排前的文件预览
            {
                var overProducedPartsQty = engineOptimizationPictureResult.Sum(x => x.OverproducedPartsQty);//累加有效超产数量
                var overProducedPartsM2 = engineOptimizationPictureResult.Sum(x => x.OverproducedPartsM2);//累加有效超产面积
                // For example, 110 pre-fill parts plus 6 overproduced parts give a PartAllQty of
                // 116.
                engineOptimizationResult.PartAllQty = Convert.ToInt32(WorkpiecesTotalFillBefore) + overProducedPartsQty;//总工件数量=补排前工件数量+有效超产数量
                engineOptimizationResult.TotalUtilizationRate = (WorkpiecesAreaFillBefore + Convert.ToDecimal(overProducedPartsM2)) / BoardsArea;//总板件利用率
                engineOptimizationResult.OverproducedPartsQty = overProducedPartsQty;
                engineOptimizationResult.OverproducedPartsM2 = overProducedPartsM2;
                engineOptimizationResult.OverproductionUtilizationRate = Convert.ToDecimal(overProducedPartsM2) / BoardsArea;//有效超产利用率
            }


            //优化结果组装，返回
            optimizationResult.engineOptimizationResultCreateDto = engineOptimizationResult;
            optimizationResult.engineOptimizationPictureResultCreateDtos = engineOptimizationPictureResult;
            optimizationResult.engineOptimizationMaterialsResultCreateDto = engineOptimizationMaterialResult;
            optimizationResult.engineOptimizationBigBoardResultCreateDtos = engineOptimizationBigBoardResult;
            return optimizationResult;
        }
    }
}
