/*
 * Reads a saw result file and derives usage, leftover and sawing statistics per cutting pattern,
 * per board material and per big-board size, then saves them as one summary record with child
 * records. The file's lines are handed to AnalysisSaw, and the PTN2, PNL2, BRD2, XBRD2 and PTNR
 * lists are then read by position. Pattern rows point into BRD2List through a 1-based material
 * number, and PTNRList is matched to pattern rows by the same index. Layout entries point into
 * PNL2List, or into XBRD2List when they carry an X prefix. Per-pattern figures are folded into a
 * dictionary per material, material figures into a dictionary per board size, and the summary is
 * inserted before its children so they can carry its Id.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.Optimization.EngineOptimizationBigBoardResults;
using Fentavan.Optimization.EngineOptimizationMaterialsResults;
using Fentavan.Optimization.EngineOptimizationPictureResults;
using Fentavan.Optimization.EngineOptimizationResults;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineAllocationView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Does nothing when destinationPath does not exist, so no record is written for a missing
        /// file; zipName is stored only when it holds non-whitespace text.
        /// </summary>
        private async Task OriginalSawAnalysis(string destinationPath, string zipName)
        {
            // Fixed rate of 1 written to each pattern row, either as its big-board utilization or
            // as its leftover-board utilization, depending on the board type of its material.
            var utilization = 1;
            var engineOptimizationResult = new EngineOptimizationResultCreateDto();
            // One entry per material number met in the pattern rows, built in the second pass
            // after all patterns have been folded into planningRuleStat.
            List<EngineOptimizationMaterialsResultCreateDto> engineOptimizationMaterialsResults = new List<EngineOptimizationMaterialsResultCreateDto>();    //统计材料使用情况  
            // One entry per pattern row, in pattern order, each holding that pattern's board,
            // part, leftover and sawing figures.
            List<EngineOptimizationPictureResultCreateDto> engineOptimizationPictureResults = new List<EngineOptimizationPictureResultCreateDto>();     // 统计图案使用情况 
            // One entry per distinct length, width and material name among materials whose BRD2
            // type field is "0".
            List<EngineOptimizationBigBoardResultCreateDto> engineOptimizationBigBoardResults = new List<EngineOptimizationBigBoardResultCreateDto>();      // 统计大板信息
            // Board area summed per material in the second pass from its board count and BRD2
            // dimensions; it is the divisor of most summary rates.
            decimal allAreaBigBoard = 0;//大板总面积  
            // Count of boards used across all materials; it becomes BoardQtys and is the base of
            // the overall StackingRate.
            decimal boardsUtilizationRate_averages_all_M = 0;//大板总数量  
            // Area and quantity of parts as declared in the PNL2 rows, independent of how often
            // the patterns actually place them.
            decimal allPartArea = 0;//分拣零件总面积  
            decimal partQtys_all = 0;//分拣零件总数量  
            // Sum of field 4 over every pattern row, stored as Cycles.
            int cycles = 0;//总刀数 
            decimal boardAll_cost = 0;//大板总费用 

            // Sum over patterns of (front trim + back trim) times field 4, stored as CutCost; each
            // term equals that pattern's SawingCutQty.
            int cutLengthCost = 0;//切割长度总成本

            // Count and area of boards whose BRD2 type field is "0".
            decimal totalBoardQty = 0;//板材总数量
            decimal totalBoardM2 = 0;// 板材总平米数
            // Count and area of boards whose BRD2 type field is anything other than "0"; stored as
            // the UseRemaining figures.
            decimal allBigAreaBigBoard = 0;//大大板总面积 
            decimal totalBigBoardQty = 0;// 大大板总数量 

            // Seconds summed over all patterns, reported as hours in CutTime.
            double engineSeconds = 0;//切割总耗时 

            // Area and count of every XBRD2 row, whether or not a pattern refers to it.
            decimal surplus_all = 0; //板材总余量平米数
            decimal surplus_all_m = 0;//板材总余量

            // Patterns whose layout DetermineStructure classifies as structure 2.
            int truncatedNum = 0;  //截中件数统计   
            // Patterns whose extracted sawing list is non-empty.
            int sawingPatternNum = 0; //制定有分割计划图案数
            // Extracted list size times board count, summed over patterns.
            int sawingCutPartNum = 0;//切割零件总数量  
            // Sum of every pattern's SawingLength.
            decimal allSawingStandardLen = 0;//切割长度总
            // Keyed by 1-based PNL2 position of rows with zero quantity; only whether it is empty
            // matters later, where it switches on the overproduced-part totals.
            Dictionary<int, string> nonComputationLines = new Dictionary<int, string>();

            if (File.Exists(destinationPath))
            {
                var saw_strs = new string[0];
                // Lines are read with the class's encoding field.
                FillHelper.ReadAllLines(destinationPath, out saw_strs, encoding);

                // Every list read below is class state consumed right after this call; PTNRList is
                // indexed by pattern position, so it needs at least one entry per PTN2 row.
                AnalysisSaw(saw_strs);

                // Pattern count, used for CutPictureQtys and as the subtrahend of the overall
                // stacking rate.
                var pictureNum = PTN2List.Count;

                // PNL2 fields: 3 width, 4 height, 5 quantity. Example: a 600 by 400 part with
                // quantity 5 adds 600*400*5/1000000 = 1.2 to allPartArea and 5 to partQtys_all.
                for (int p = 0; p < PNL2List.Count; p++)
                {
                    var count = Convert.ToDecimal(PNL2List[p].Split(',')[5]);
                    var width = Convert.ToDecimal(PNL2List[p].Split(',')[3]);
                    var height = Convert.ToDecimal(PNL2List[p].Split(',')[4]);
                    allPartArea += width * height * count / 1000000;
                    partQtys_all += count;

                    // A zero-quantity row adds nothing to the sums above; whenever such a part
                    // appears on a pattern it is counted as overproduced instead of as a sorted
                    // part.
                    if (count == 0)
                    {
                        nonComputationLines.Add(p + 1, PNL2List[p]);
                    }
                }

                //统计零件和板材的使用及剩余情况
                Dictionary<string, EngineOptimizationMaterialsResultCreateDto> planningRuleStat = new Dictionary<string, EngineOptimizationMaterialsResultCreateDto>();

                // Keyed by a "length*width*name" string, so rows from different material numbers
                // can merge.
                Dictionary<string, EngineOptimizationBigBoardResultCreateDto> planningRuleBoardStat = new Dictionary<string, EngineOptimizationBigBoardResultCreateDto>();

                // Pattern row fields: 1 material number, 2 a "!" flag choosing the board dimension
                // used for sawing length, 3 board count, 4 a multiplier for time, cuts and length,
                // 5 time text, 7 and 8 optional front and back trims.
                for (int v = 0; v < PTN2List.Count; v++)
                {
                    // Per-pattern accumulators, reset for each row before being copied to the
                    // picture row and added to the material stat.
                    double patternSawingSeconds = 0;
                    int cutpieceNum = 0;

                    decimal moneySum = 0;
                    decimal outsideCostSum = 0;

                    var l = PTN2List[v].Split(',');
                    var materialsIndex = l[1];
                    // On the first sight of a material number every counter is set to zero so the
                    // += updates further down start from a known zero.
                    if (!planningRuleStat.ContainsKey(materialsIndex))
                    {
                        planningRuleStat.Add(materialsIndex, new EngineOptimizationMaterialsResultCreateDto());
                        planningRuleStat[materialsIndex].PartsArea = 0;
                        planningRuleStat[materialsIndex].PartsQty = 0;
                        planningRuleStat[materialsIndex].PartsUtilizationRate = 0;
                        planningRuleStat[materialsIndex].BigBoardQty = 0;
                        planningRuleStat[materialsIndex].BigBoardM2 = 0;
                        planningRuleStat[materialsIndex].UtilizationRate = 0;
                        planningRuleStat[materialsIndex].RemainingQty = 0;
                        planningRuleStat[materialsIndex].RemaininM2 = 0;
                        planningRuleStat[materialsIndex].RemainingUtilizationRate = 0;
                        planningRuleStat[materialsIndex].OverproducedPartsM2 = 0;
                        planningRuleStat[materialsIndex].OverproducedPartsQty = 0;
                        planningRuleStat[materialsIndex].OverproductionUtilizationRate = 0;
                      
                        planningRuleStat[materialsIndex].Pictures = 0;
                        planningRuleStat[materialsIndex].StackingRate = 0;

                        planningRuleStat[materialsIndex].SawingLength = 0;
                        planningRuleStat[materialsIndex].SawingTime = 0;
                        planningRuleStat[materialsIndex].SawingCutQty = 0;
                        planningRuleStat[materialsIndex].SawingPatterns = 0;
                    }
                    // Time is read only when field 5 contains a colon and the text before the
                    // first colon parses as an integer; otherwise the pattern adds no time. That
                    // leading number may be 60 or more.
                    if (l[5].Contains(":")&&(int.TryParse(l[5].Split(':')[0],out var hour)))
                    {
                        // Leading values of 60 or more are split into hours and minutes so
                        // TimeSpan.Parse gets an h:m:s string. Example: "75:30" becomes
                        // "01:15:30", 4530 seconds, and with field 4 equal to 3 the pattern takes
                        // 13590 seconds.
                        if (hour >= 60 )
                        {
                            int hours = hour / 60;
                            int minutes = hour % 60;
                            var interval = TimeSpan.Parse((hours.ToString().PadLeft(2, '0')+ ":" + minutes.ToString().PadLeft(2, '0')+ ":" + l[5].Split(':')[1]));
                            var cutpieceNum2 = (interval.TotalSeconds * Convert.ToInt32(l[4]));
                            patternSawingSeconds = cutpieceNum2;
                            engineSeconds += cutpieceNum2;
                        }
                        else if(hour< 60)
                        {
                            // Below 60 the text only gets an "00:" prefix, so "12:30" becomes
                            // "00:12:30", 750 seconds for each repetition in field 4.
                            var interval = TimeSpan.Parse("00:"+l[5]);
                            var cutpieceNum2 = (interval.TotalSeconds * Convert.ToInt32(l[4]));
                            patternSawingSeconds = cutpieceNum2;
                            engineSeconds += cutpieceNum2;
                        }
                    } 
                    // Cycles counts field 4 of every row, whether or not its time text was
                    // readable.
                    cycles += Convert.ToInt32(l[4]);
                    // Trims default to 0 when the row has too few fields.
                    var cutFrontWidth = l.Count() > 7 ? Convert.ToInt32(l[7]) : 0;//前端修整
                    var cutBackWidth = l.Count() > 8 ? Convert.ToInt32(l[8]) : 0;//后端修整
                    // Example: trims 2 and 3 with field 4 equal to 4 give 20, used both as this
                    // pattern's SawingCutQty and as its share of cutLengthCost.
                    cutpieceNum = ((cutFrontWidth + cutBackWidth) * Convert.ToInt32(l[4]));
                    cutLengthCost += ((cutFrontWidth + cutBackWidth) * Convert.ToInt32(l[4]));

                    // Each trim is multiplied by a board dimension divided by 1000: BRD2 field 3
                    // of the material when pattern field 2 is "!", otherwise BRD2 field 2.
                    // Example: trims 2 and 3 on a dimension of 2440 give 4.88 and 7.32, and with
                    // field 4 equal to 4 SawingLength becomes 48.8.
                    moneySum = Convert.ToDecimal(cutFrontWidth) * (((l[2] == "!" ? Convert.ToDecimal(BRD2List[Convert.ToInt32(materialsIndex) - 1].Split(',')[3]) : Convert.ToDecimal(BRD2List[Convert.ToInt32(materialsIndex) - 1].Split(',')[2])) / 1000));
                    outsideCostSum = Convert.ToDecimal(cutBackWidth) * (((l[2] == "!" ? Convert.ToDecimal(BRD2List[Convert.ToInt32(materialsIndex) - 1].Split(',')[3]) : Convert.ToDecimal(BRD2List[Convert.ToInt32(materialsIndex) - 1].Split(',')[2])) / 1000));

                    var ConsumptionStatistics = new EngineOptimizationPictureResultCreateDto();
                    // PlanNo is the file name without extension and PictureId the 1-based pattern
                    // position.
                    ConsumptionStatistics.PlanNo = Path.GetFileNameWithoutExtension(destinationPath);
                    ConsumptionStatistics.PictureId = v + 1;//图案
                    ConsumptionStatistics.MatCode = BRD2List[Convert.ToInt32(materialsIndex) - 1].Split(',')[1];//板材code 
                    ConsumptionStatistics.BoardQtys = Convert.ToInt32(l[3]);//板材总数量

                    // Board area of this pattern: BRD2 fields 2 and 3 times the board count over
                    // 1,000,000. Example: 2440 by 1220 with 5 boards gives 14.884; it is the
                    // divisor of the pattern's rates further down.
                    var boardsum2 = Convert.ToDouble(BRD2List[Convert.ToInt32(materialsIndex) - 1].Split(',')[2]) * Convert.ToDouble(BRD2List[Convert.ToInt32(materialsIndex) - 1].Split(',')[3]) * Convert.ToInt32(l[3]) / 1000000;//板材总面积

                    ConsumptionStatistics.BoardsM2 = boardsum2;

                    // BRD2 field 12 equal to "0" books the boards as big boards; any other value
                    // books them as used leftovers, with the fixed rate 1 on whichever side
                    // applies.
                    if (BRD2List[Convert.ToInt32(materialsIndex) - 1].Split(',')[12] == "0")
                    {
                        ConsumptionStatistics.BigBoardQty = Convert.ToInt32(l[3]);// 大板总数量 

                        ConsumptionStatistics.BigBoardM2 = boardsum2;//大板总面积   
                        ConsumptionStatistics.BigBoardUtilizationRate = utilization;
                        ConsumptionStatistics.UseRemainingQty = 0;
                        ConsumptionStatistics.UseRemainingM2 = 0;
                        ConsumptionStatistics.UseRemainingUtilizationRate = 0;
                    }
                    else
                    {
                        ConsumptionStatistics.BigBoardQty = 0;// 大板总数量 

                        ConsumptionStatistics.BigBoardM2 = 0;//大板总面积   
                        ConsumptionStatistics.BigBoardUtilizationRate = 0;
                        ConsumptionStatistics.UseRemainingQty = Convert.ToInt32(l[3]);
                        ConsumptionStatistics.UseRemainingM2 = boardsum2;
                        ConsumptionStatistics.UseRemainingUtilizationRate = utilization;
                    }

                    var used_oQty = new List<int>();

                    // Layout text for structure detection: "PTNR," and "!" removed, angle-bracket
                    // groups stripped by the regex and outer commas trimmed. Example:
                    // "PTNR,(1,2<3>)," becomes "(1,2)".
                    string input = Regex.Replace(PTNRList[v].Replace("PTNR,", "").Replace("!", ""), "<[^>]*>", "").Trim(',');

                    // 解析字符串中的内容
                    int structureType = CutRiteHelper.DetermineStructure(input);
                    // Only the size of the extracted list is used below, for the sawing pattern
                    // and cut part counts.
                    if (structureType == 1)
                    {
                        // 结构1: 提取 ();();() 中的信息
                        used_oQty = CutRiteHelper.ExtractContents(input);
                    }
                    else
                    {
                        // 结构2: 提取第五层的信息并输出为整数
                        used_oQty = CutRiteHelper.ExtractDepth5Integers(input);
                    }

                    // Structure 2 adds one truncated pattern, a non-empty list adds one sawing
                    // pattern, and list size times board count adds to the cut part total.
                    truncatedNum += (structureType == 2 ? 1 : 0);
                    sawingPatternNum += (used_oQty.Count() > 0 ? 1 : 0);
                    sawingCutPartNum += (used_oQty.Count() * Convert.ToInt32(l[3]));
                    allSawingStandardLen += ((moneySum + outsideCostSum) * Convert.ToDecimal(l[4]));

                    ConsumptionStatistics.IsTruncated = structureType == 2;//截中片

                    // 统计切割零件总数量  
                    ConsumptionStatistics.SawingCutPartNum = used_oQty.Count() * Convert.ToInt32(l[3]);//切割零件件数（件） used_oQty
                    // Hours are rounded to two decimals by formatting with "0.00" and converting
                    // back. Example: 4530 seconds gives 1.2583, stored as 1.26.
                    ConsumptionStatistics.SawingTime = Convert.ToDecimal((patternSawingSeconds / 3600).ToString("0.00"));//切割时间 patternSawingSeconds
                    ConsumptionStatistics.SawingCutQty = Convert.ToInt32(cutpieceNum);
                    ConsumptionStatistics.SawingLength = (moneySum + outsideCostSum) * Convert.ToDecimal(l[4]);//切割标准长度（m，单刀切）

                    // Second layout text: "PTNR,", parentheses and "!" removed and commas trimmed
                    // before RemoveMPatternsAdvanced; unlike the text above, angle-bracket groups
                    // are kept and decide the branch below.
                    string input2 = ApsHelper.RemoveMPatternsAdvanced(PTNRList[v].Replace("PTNR,", "").Replace("(", "").Replace(")", "").Replace("!", "").Trim(','));
                    // 统计零件和板材的使用及剩余情况  
                    var partQtys = 0;
                    decimal partArea = 0;
                    var overproducedPartQtys = 0;
                    decimal overproducedPartArea = 0;
                    var remainingQty = 0;
                    decimal remainingArea = 0;

                    // With angle brackets the text goes through ProcessAsteriskPatterns, adjacent
                    // groups "><" are joined with a comma, and ParseComplexString splits it into
                    // items; each item is handled as a bracketed group, a plain part number or an
                    // X-prefixed leftover, and anything else adds nothing.
                    if (input2.Contains("<") && input2.Contains(">"))
                    {
                        var expandedPattern = ApsHelper.ProcessAsteriskPatterns(input2).Replace("><", ",");

                        var strValues = ApsHelper.ParseComplexString(expandedPattern);
                         
                        foreach (var item in strValues)
                        {
                            if (item.Contains("<") && item.Contains(">"))
                            {
                                 
                                //number<number,number,number>;

                                var lineQty = Convert.ToInt32(l[3]); 
                                // The head entry before "<" is counted board count minus the
                                // result of CountCommasInAngleBrackets, while each bracketed entry
                                // is counted once. Example: board count 5 and a helper result of 2
                                // count the head 3 times.
                                var numWNum = ApsHelper.CountCommasInAngleBrackets(item);//块号<数字,数字> 
                                string numStr = item.Split('<')[0];//块号
                                string[] commaSeparatedNumbers = item.Split('<')[1].Trim('>').Split(',');
                                var remainingqty = lineQty - numWNum;

                                // The head is classified by its PNL2 row: positive quantity makes
                                // it a sorted part, zero quantity an overproduced part; a head
                                // such as "X2" fails the integer parse and reaches the leftover
                                // branch, which reads XBRD2 fields 2 and 3.
                                if (Int32.TryParse(numStr, out var num) && Convert.ToDouble(PNL2List[num - 1].Split(',')[5]) > 0)
                                {
                                    //分拣件   
                                    var width1 = Convert.ToDecimal(PNL2List[num - 1].Split(',')[3]);
                                    var height1 = Convert.ToDecimal(PNL2List[num - 1].Split(',')[4]);

                                    partQtys += remainingqty;
                                    partArea += width1 * height1 * remainingqty/ 1000000;
                                }
                                else if (Int32.TryParse(numStr, out var i) && Convert.ToDouble(PNL2List[i - 1].Split(',')[5]) == 0)
                                {
                                    //超生件   

                                    var width1 = Convert.ToDecimal(PNL2List[i - 1].Split(',')[3]);
                                    var height1 = Convert.ToDecimal(PNL2List[i - 1].Split(',')[4]);

                                    overproducedPartQtys += remainingqty;

                                    overproducedPartArea += width1 * height1 * remainingqty / 1000000;
                                }
                                else if (numStr.StartsWith("X") && int.TryParse(numStr.Trim('X'), out var nn))
                                {
                                    // 余料 
                                    var widthrEM = Convert.ToDecimal(XBRD2List[nn - 1].Split(',')[2]);
                                    var heightrEM = Convert.ToDecimal(XBRD2List[nn - 1].Split(',')[3]);

                                    remainingQty += remainingqty;

                                    remainingArea += widthrEM * heightrEM * remainingqty / 1000000;
                                }
                                // Bracketed values that are numbers not above the PNL2 count are
                                // each counted once as a sorted or overproduced part, chosen by
                                // their PNL2 quantity just as for the head.
                                for (int m = 0; m < commaSeparatedNumbers.Count(); m++)
                                {
                                    if (Int32.TryParse(commaSeparatedNumbers[m], out var j) && j <= PNL2List.Count())
                                    {
                                        //分拣件   
                                        var width1 = Convert.ToDecimal(PNL2List[j - 1].Split(',')[3]);
                                        var height1 = Convert.ToDecimal(PNL2List[j - 1].Split(',')[4]);

                                        if (Convert.ToDecimal(PNL2List[j - 1].Split(',')[5]) == 0)
                                        {
                                            overproducedPartQtys += 1;
                                            overproducedPartArea += width1 * height1 * 1 / 1000000;
                                        }
                                        else
                                        {
                                            partQtys += 1;
                                            partArea += width1 * height1 * 1 / 1000000;
                                        }
                                    }
                                    else
                                    {
                                        // A bracketed value that is not a part index is counted
                                        // as a leftover when the value itself starts with "X".
                                        if (commaSeparatedNumbers[m].StartsWith("X") && int.TryParse(commaSeparatedNumbers[m].Trim('X'), out var n))
                                        {
                                            // 余料 
                                            var widthrEM = Convert.ToDecimal(XBRD2List[n - 1].Split(',')[2]);
                                            var heightrEM = Convert.ToDecimal(XBRD2List[n - 1].Split(',')[3]);

                                            remainingQty += 1;

                                            remainingArea += widthrEM * heightrEM * 1 / 1000000;
                                        }
                                    }
                                }
                            
                            }
                            else if (Int32.TryParse(item, out var i) && i <= PNL2List.Count())
                            {
                                //分拣件   
                                var width1 = Convert.ToDecimal(PNL2List[i - 1].Split(',')[3]);
                                var height1 = Convert.ToDecimal(PNL2List[i - 1].Split(',')[4]);
                                if (Convert.ToDecimal(PNL2List[i - 1].Split(',')[5]) == 0)
                                {
                                    overproducedPartQtys += Convert.ToInt32(l[3]);
                                    overproducedPartArea += width1 * height1 * Convert.ToInt32(l[3]) / 1000000;
                                }
                                else
                                {
                                    partQtys += Convert.ToInt32(l[3]);
                                    partArea += width1 * height1 * Convert.ToInt32(l[3]) / 1000000;
                                }
                            }
                            else
                            {
                                // 余料 
                                if (item.StartsWith("X") && int.TryParse(item.Trim('X'), out var n))
                                {
                                    var widthrEM = Convert.ToDecimal(XBRD2List[n - 1].Split(',')[2]);
                                    var heightrEM = Convert.ToDecimal(XBRD2List[n - 1].Split(',')[3]);

                                    remainingQty += Convert.ToInt32(l[3]);

                                    remainingArea += widthrEM * heightrEM * Convert.ToInt32(l[3]) / 1000000;
                                }
                            }
                        }
                      

                    }
                    else
                    {
                        // Without angle brackets the text is split on commas and each entry
                        // handled like a plain item above, counted once per board.
                        for (int f = 0; f < input2.Split(',').Count(); f++)
                        {
                            if (Int32.TryParse(input2.Split(',')[f], out var i) && i <= PNL2List.Count())
                            {
                                //分拣件   
                                var width1 = Convert.ToDecimal(PNL2List[i - 1].Split(',')[3]);
                                var height1 = Convert.ToDecimal(PNL2List[i - 1].Split(',')[4]);
                                if (Convert.ToDecimal(PNL2List[i - 1].Split(',')[5]) == 0)
                                {
                                    overproducedPartQtys += Convert.ToInt32(l[3]);
                                    overproducedPartArea += width1 * height1 * Convert.ToInt32(l[3]) / 1000000;
                                }
                                else
                                {
                                    partQtys += Convert.ToInt32(l[3]);
                                    partArea += width1 * height1 * Convert.ToInt32(l[3]) / 1000000;
                                }
                            }
                            else
                            {
                                // 余料 
                                if (input2.Split(',')[f].StartsWith("X") && int.TryParse(input2.Split(',')[f].Trim('X'), out var n))
                                {
                                    var widthrEM = Convert.ToDecimal(XBRD2List[n - 1].Split(',')[2]);
                                    var heightrEM = Convert.ToDecimal(XBRD2List[n - 1].Split(',')[3]);

                                    remainingQty += Convert.ToInt32(l[3]);

                                    remainingArea += widthrEM * heightrEM * Convert.ToInt32(l[3]) / 1000000;
                                }
                            }
                        }

                    }
                    // Pattern figures folded into its material; Pictures counts the material's
                    // patterns and is later used for the stacking rate.
                    planningRuleStat[materialsIndex].BigBoardQty += Convert.ToInt32(l[3]);// 大板总数量 
                    planningRuleStat[materialsIndex].OverproducedPartsQty += overproducedPartQtys;
                    planningRuleStat[materialsIndex].RemainingQty += remainingQty;
                    planningRuleStat[materialsIndex].PartsQty += partQtys;
                    planningRuleStat[materialsIndex].BigBoardM2 += boardsum2;//大板总面积    
                    planningRuleStat[materialsIndex].PartsArea += Convert.ToDouble(partArea);
                    planningRuleStat[materialsIndex].OverproducedPartsM2 += Convert.ToDouble(overproducedPartArea);
                    planningRuleStat[materialsIndex].RemaininM2 += Convert.ToDouble(remainingArea);

                    planningRuleStat[materialsIndex].SawingCutQty += Convert.ToInt32(cutpieceNum);
                    // Already rounded per-pattern hours are summed, so a material's time is the
                    // sum of rounded values rather than a rounding of the total.
                    planningRuleStat[materialsIndex].SawingTime += Convert.ToDecimal((patternSawingSeconds / 3600).ToString("0.00"));
                    planningRuleStat[materialsIndex].SawingLength += (moneySum + outsideCostSum) * Convert.ToDecimal(l[4]);
                    planningRuleStat[materialsIndex].SawingPatterns += used_oQty.Count() > 0 ? 1 : 0;

                    planningRuleStat[materialsIndex].Pictures += 1;

                    ConsumptionStatistics.PartsQty = partQtys;
                    ConsumptionStatistics.PartsArea = Convert.ToDouble(partArea);
                    // Pattern rates divide by the pattern's board area. Example: 7.442 part area
                    // on 14.884 board area gives 0.5; TotalUtilizationRate adds the overproduced
                    // area to the numerator.
                    ConsumptionStatistics.PartsUtilizationRate = partArea / Convert.ToDecimal(boardsum2);

                    ConsumptionStatistics.OverproducedPartsQty = overproducedPartQtys;
                    ConsumptionStatistics.OverproducedPartsM2 = Convert.ToDouble(overproducedPartArea);
                    ConsumptionStatistics.OverproductionUtilizationRate = overproducedPartArea / Convert.ToDecimal(boardsum2);
                    ConsumptionStatistics.TotalUtilizationRate = (partArea + overproducedPartArea) / Convert.ToDecimal(boardsum2);

                    ConsumptionStatistics.RemainingQty = remainingQty;
                    ConsumptionStatistics.RemaininM2 = Convert.ToDouble(remainingArea);
                    ConsumptionStatistics.RemainingUtilizationRate = remainingArea / Convert.ToDecimal(boardsum2);

                    engineOptimizationPictureResults.Add(ConsumptionStatistics);
                }

                // Second pass per material; the 1-based key selects a BRD2 row whose fields are 1
                // code, 2 length, 3 width, 5 cost factor, 6 thickness, 7 name and 12 board type.
                for (int i = 0; i < planningRuleStat.Count; i++)
                {
                    var materialsStat = new EngineOptimizationMaterialsResultCreateDto();
                    var materials = planningRuleStat.ElementAt(i);
                    var materialsIndex = Convert.ToInt32(materials.Key) - 1;

                    decimal boardQty = Convert.ToDecimal(materials.Value.BigBoardQty);
                    decimal length = Convert.ToDecimal(BRD2List[materialsIndex].Split(',')[2]);
                    decimal width = Convert.ToDecimal(BRD2List[materialsIndex].Split(',')[3]);
                    string materialName = BRD2List[materialsIndex].Split(',')[7];
                    decimal thickness = Convert.ToDecimal(BRD2List[materialsIndex].Split(',')[6]);
                    string boardsType = BRD2List[materialsIndex].Split(',')[12];
                    var s = BRD2List[materialsIndex].Split(',');

                    materialsStat.MaterialsCode = BRD2List[materialsIndex].Split(',')[1];//板材编码
                    materialsStat.MaterialsName = BRD2List[materialsIndex].Split(',')[7];//板材名称 
                    materialsStat.Length = length;
                    materialsStat.Width = width;
                    materialsStat.Thk = thickness;
                    materialsStat.BoardsType = Convert.ToInt32(boardsType);
                    materialsStat.FileName = Path.GetFileName(destinationPath);
                    materialsStat.PlanNo = Path.GetFileNameWithoutExtension(destinationPath);
                    materialsStat.Pictures = materials.Value.Pictures;//施工单图片数
                    materialsStat.BigBoardQty = materials.Value.BigBoardQty;//大板总数量
                    materialsStat.BigBoardM2 = materials.Value.BigBoardM2;//大板总面积（m平）
                    materialsStat.PartsQty = materials.Value.PartsQty;//零件数量
                    materialsStat.PartsArea = materials.Value.PartsArea;//零件面积
                    materialsStat.RemainingQty = materials.Value.RemainingQty;//剩余大板数量   
                    materialsStat.RemaininM2 = materials.Value.RemaininM2;//剩余大板面积  
                    materialsStat.OverproducedPartsQty = materials.Value.OverproducedPartsQty;//超产件数量  
                    materialsStat.OverproducedPartsM2 = materials.Value.OverproducedPartsM2;//超产件面积 
                    materialsStat.SawingTime = materials.Value.SawingTime;//切割时长
                    materialsStat.SawingLength = materials.Value.SawingLength;//切割长度
                    materialsStat.SawingPatterns = materials.Value.SawingPatterns;//切割图案数
                    materialsStat.SawingCutQty = materials.Value.SawingCutQty;//切割刀数
                    // Material rates divide the summed double areas by BigBoardM2 and are then
                    // converted to decimal.
                    materialsStat.UtilizationRate = Convert.ToDecimal((materials.Value.PartsArea + materials.Value.OverproducedPartsM2) / materials.Value.BigBoardM2);//利用率  
                    materialsStat.PartsUtilizationRate = Convert.ToDecimal(materials.Value.PartsArea / materials.Value.BigBoardM2);//零件利用率 
                    materialsStat.OverproductionUtilizationRate = Convert.ToDecimal(materials.Value.OverproducedPartsM2 / materials.Value.BigBoardM2);//超产件面积率 
                    materialsStat.RemainingUtilizationRate = Convert.ToDecimal(materials.Value.RemaininM2 / materials.Value.BigBoardM2);//余量占比  
                    // Example: 10 boards cut from 4 patterns give (10 - 4) / 10 = 0.6; a material
                    // with no boards gets 0.
                    materialsStat.StackingRate = materials.Value.BigBoardQty > 0
                        ? Convert.ToDecimal(materials.Value.BigBoardQty - materials.Value.Pictures) / Convert.ToDecimal(materials.Value.BigBoardQty)
                        : 0;//码垛率

                    engineOptimizationMaterialsResults.Add(materialsStat);
                     
                    // Summary area is recomputed in decimal from the board count and BRD2
                    // dimensions; board cost is BRD2 field 5 times that area.
                    allAreaBigBoard += boardQty * length * width / 1000000;//大板总面积  
                    boardsUtilizationRate_averages_all_M += boardQty;
                    boardAll_cost += Convert.ToDecimal(s[5]) * (boardQty * length * width / 1000000);

                    // Type "0" boards feed the big-board totals and the per-size grouping; other
                    // types feed only the used leftover totals.
                    if (boardsType == "0")//大板
                    {
                        //统计大板信息
                        totalBoardQty += boardQty;
                        totalBoardM2 += length * width * boardQty / 1000000;
                        // Example: two BRD2 rows both 2440 by 1220 named "A" add their counts into
                        // one "2440*1220*A" entry.
                        var key = string.Format("{0}*{1}*{2}", length.ToString(), width.ToString(), materialName);
                        if (!planningRuleBoardStat.ContainsKey(key))
                        {
                            planningRuleBoardStat.Add(key, new EngineOptimizationBigBoardResultCreateDto());
                            planningRuleBoardStat[key].Length = length;
                            planningRuleBoardStat[key].Width = width;
                            planningRuleBoardStat[key].PlanNo = Path.GetFileNameWithoutExtension(destinationPath);
                            planningRuleBoardStat[key].IpAddress = CutRiteHelper.GetIpAddress();
                            // Time and IP address are taken when the key is first created, not per
                            // material added to it.
                            planningRuleBoardStat[key].OptimizationTime = DateTime.Now;
                            planningRuleBoardStat[key].Qty = 0;
                            planningRuleBoardStat[key].MaterialsName = materialName;
                        }
                        planningRuleBoardStat[key].Qty += (int)boardQty;
                    }
                    else
                    {
                        //统计大大板信息   
                        totalBigBoardQty += boardQty;
                        allBigAreaBigBoard += length * width * boardQty / 1000000;
                    }
                }

                // Each grouped entry is copied into a fresh DTO for the child list.
                for (int i = 0; i < planningRuleBoardStat.Count; i++)
                {
                    var bigBoardsStat = new EngineOptimizationBigBoardResultCreateDto();
                    var bigBaord = planningRuleBoardStat.ElementAt(i);
                    bigBoardsStat.Length = bigBaord.Value.Length;
                    bigBoardsStat.Width = bigBaord.Value.Width;
                    bigBoardsStat.PlanNo = bigBaord.Value.PlanNo;
                    bigBoardsStat.IpAddress = bigBaord.Value.IpAddress;
                    bigBoardsStat.OptimizationTime = bigBaord.Value.OptimizationTime;
                    bigBoardsStat.Qty = bigBaord.Value.Qty;
                    bigBoardsStat.MaterialsName = bigBaord.Value.MaterialsName;
                    engineOptimizationBigBoardResults.Add(bigBoardsStat);
                }

                // 统计板材总数量    
                for (int i = 0; i < XBRD2List.Count; i++)
                {
                    var boardQty = Convert.ToDecimal(XBRD2List[i].Split(',')[4]);
                    var length = Convert.ToDecimal(XBRD2List[i].Split(',')[2]);
                    var width = Convert.ToDecimal(XBRD2List[i].Split(',')[3]);
                    surplus_all += length * width * boardQty / 1000000;
                    surplus_all_m += boardQty;
                }

                // 统计零件总数量 
                engineOptimizationResult.IsOriginalAnalysis = true;
                engineOptimizationResult.FileName = Path.GetFileName(destinationPath);
                engineOptimizationResult.IsSaw = true;
                engineOptimizationResult.PlanNo = Path.GetFileNameWithoutExtension(destinationPath);
                if (!string.IsNullOrWhiteSpace(zipName))
                {
                    engineOptimizationResult.ZipName = zipName;
                }
                // PartsQty and PartsArea come from the declared PNL2 quantities, not from the
                // layout counts of the pattern loop.
                engineOptimizationResult.PartsQty = Convert.ToInt32(partQtys_all);
                engineOptimizationResult.PartsArea = Convert.ToDouble(allPartArea);
                engineOptimizationResult.BoardQtys = Convert.ToInt32(boardsUtilizationRate_averages_all_M);//大板总数量
                engineOptimizationResult.BoardsM2 = Convert.ToDouble(allAreaBigBoard);
                engineOptimizationResult.CutPictureQtys = Convert.ToInt32(pictureNum);
                engineOptimizationResult.BatchMaterialsQty = Convert.ToInt32(planningRuleStat.Count());
                engineOptimizationResult.RemainingQty = Convert.ToInt32(surplus_all_m);
                engineOptimizationResult.RemaininM2 = Convert.ToDouble(surplus_all);
                // Summary rates divide by allAreaBigBoard. Example: 20 boards from 8 patterns give
                // a StackingRate of (20 - 8) / 20 = 0.6.
                engineOptimizationResult.UtilizationRate = allPartArea / allAreaBigBoard; 
                engineOptimizationResult.StackingRate = (boardsUtilizationRate_averages_all_M - Convert.ToInt32(pictureNum)) / boardsUtilizationRate_averages_all_M;
                engineOptimizationResult.PartAllQty = Convert.ToInt32(partQtys_all);

                engineOptimizationResult.TotalUtilizationRate = allPartArea / allAreaBigBoard;
                engineOptimizationResult.CutCost = cutLengthCost;
                // Hours rounded to two decimals the same way as the per-pattern time.
                engineOptimizationResult.CutTime = Convert.ToDouble((engineSeconds / 3600).ToString("0.00"));//切割时间
                engineOptimizationResult.BoardCost = boardAll_cost;
                engineOptimizationResult.Cycles = cycles;
                engineOptimizationResult.BigBoardQty = Convert.ToInt32(totalBoardQty);
                engineOptimizationResult.BigBoardM2 = Convert.ToDouble(totalBoardM2);
                // Share of total board area in type "0" boards; the UseRemaining rate is the share
                // in other types, and RemainingUtilizationRate is the XBRD2 area over the same
                // total.
                engineOptimizationResult.BigBoardUtilizationRate = totalBoardM2 / allAreaBigBoard;
                engineOptimizationResult.UseRemainingQty = Convert.ToInt32(totalBigBoardQty);
                engineOptimizationResult.UseRemainingM2 = Convert.ToDouble(allBigAreaBigBoard);
                engineOptimizationResult.UseRemainingUtilizationRate = allBigAreaBigBoard / allAreaBigBoard;
                engineOptimizationResult.PartsUtilizationRate = allPartArea / allAreaBigBoard;
                engineOptimizationResult.RemainingUtilizationRate = surplus_all / allAreaBigBoard;

                engineOptimizationResult.AllTruncatedNum = truncatedNum;  //截中件数统计  
                engineOptimizationResult.AllSawingPatternNum = sawingPatternNum; //制定有分割计划图案数
                engineOptimizationResult.AllSawingCutPartNum = sawingCutPartNum;//切割零件总数量  
                engineOptimizationResult.AllSawingLength = allSawingStandardLen;//切割长度总

                // TaskNo also takes the file name without extension, like PlanNo.
                engineOptimizationResult.TaskNo = Path.GetFileNameWithoutExtension(destinationPath);//施工单号

                // When some PNL2 rows have zero quantity, PTNR and PTN2 have equal counts and
                // pattern rows exist, the overproduced figures of the pattern rows, null taken as
                // 0, are added on top. Example: 100 declared parts and 6 overproduced give
                // PartAllQty 106; otherwise the overproduced summary fields are not set.
                if (nonComputationLines.Count() > 0 && PTNRList.Count== PTN2List.Count  && engineOptimizationPictureResults.Count() > 0 )
                {
                    var overproducedPartsQty = engineOptimizationPictureResults.Sum(x => x.OverproducedPartsQty ?? 0);
                    
                    var overproducedPartsM2 = engineOptimizationPictureResults.Sum(x => x.OverproducedPartsM2 ?? 0);

                    //重置统计数据
                    engineOptimizationResult.PartAllQty = Convert.ToInt32(partQtys_all) + overproducedPartsQty;
                    engineOptimizationResult.TotalUtilizationRate = (allPartArea + Convert.ToDecimal(overproducedPartsM2)) / allAreaBigBoard;
                    engineOptimizationResult.OverproducedPartsQty = overproducedPartsQty;
                    engineOptimizationResult.OverproducedPartsM2 = overproducedPartsM2;
                    engineOptimizationResult.OverproductionUtilizationRate = Convert.ToDecimal(overproducedPartsM2) / allAreaBigBoard;
                }

                if (engineOptimizationResult != null && (engineOptimizationResult ?? new EngineOptimizationResultCreateDto()).FileName != null)
                {
                    // The current user's name from the configuration provider becomes Handler;
                    // StartTime and EndTime are both set to the current time just before the
                    // insert.
                    var user = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                    engineOptimizationResult.Handler = user.UserName;//操作人
                    engineOptimizationResult.ImportPartOptParams = "";
                    engineOptimizationResult.ImportPartSawParams = "";
                    engineOptimizationResult.ExceptionMsg = string.Empty;
                    engineOptimizationResult.UpdateStatus = "Success"; 
                    engineOptimizationResult.EndTime = DateTime.Now;
                    engineOptimizationResult.IPAddress = CutRiteHelper.GetIpAddress();
                    engineOptimizationResult.StartTime = DateTime.Now;
                    engineOptimizationResult.OptimizationType = Fentavan.Optimization.EngineOptimizationResults.EngineOptimizeStatus.AllocationPriority;
                    // The returned record's Id is what links the children, so this insert has to
                    // finish before any bulk insert below.
                    var engineOptimizationResult2 = await _engineOptimizationResultsAppService.InsertAsync(engineOptimizationResult, true);

                    if (engineOptimizationMaterialsResults != null)
                    {
                        // Each non-empty child list is stamped with the summary Id and then
                        // bulk-inserted; empty lists are skipped, and materials go first, then
                        // patterns, then board sizes.
                        if ((engineOptimizationMaterialsResults ?? new List<EngineOptimizationMaterialsResultCreateDto>()).Count > 0)
                        {
                            engineOptimizationMaterialsResults.ForEach(x => x.EngineOptimizationResultsId = engineOptimizationResult2.Id);
                            // 统计材料使用情况   
                            await _engineOptimizationMaterialsResultsAppService.BlukInsertAsync(engineOptimizationMaterialsResults);
                        }
                    }

                    if (engineOptimizationPictureResults != null)
                    {
                        if ((engineOptimizationPictureResults ?? new List<EngineOptimizationPictureResultCreateDto>()).Count > 0)
                        {
                            // Pattern rows follow the same stamp-then-insert step with the same
                            // summary Id.
                            engineOptimizationPictureResults.ForEach(x => x.EngineOptimizationResultsId = engineOptimizationResult2.Id);
                            // 统计图案使用情况 
                            await _engineOptimizationPictureResultsAppService.BlukInsertAsync(engineOptimizationPictureResults);
                        }
                    }

                    if (engineOptimizationBigBoardResults != null)
                    {
                        if ((engineOptimizationBigBoardResults ?? new List<EngineOptimizationBigBoardResultCreateDto>()).Count > 0)
                        {
                            // Board size rows are written last, again only when the grouping
                            // produced at least one entry.
                            engineOptimizationBigBoardResults.ForEach(x => x.EngineOptimizationResultsId = engineOptimizationResult2.Id);
                            // 统计大板信息
                            await _engineOptimizationBigBoardResultsAppService.BlukInsertAsync(engineOptimizationBigBoardResults);
                        }
                    }
                }
            }

        }

    }
}
