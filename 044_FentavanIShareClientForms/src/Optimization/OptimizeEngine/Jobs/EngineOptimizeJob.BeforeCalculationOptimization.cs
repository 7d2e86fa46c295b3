/*
 * Turns a saw file from before calculation into plan-wide, per-board-row, per-pattern and
 * per-board-size statistics, returned together in an OptimizationResultViewModel. The method first
 * asks the results service whether an original saw analysis already exists for the plan, then
 * reads whichever saw file is present and passes its lines to AnalysisSaw. AnalysisSaw fills the
 * shared PNL2, PTN2, PTNR, BRD2 and XBRD2 list fields, and every later step indexes them by
 * 1-based position. Part totals come from PNL2, and each PTN2/PTNR pair becomes one picture result
 * that also adds to a per-board-row accumulator. Those accumulators then become material results
 * and board-size groups, and XBRD2 offcuts complete the plan totals; nothing is saved here, the
 * four results are only returned.
 */
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.Optimization.EngineCsvInformations;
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

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs
{
    public partial class EngineOptimizeJob
    {
        /// <summary>
        /// Builds the statistics for one plan from a saw result file. If neither file exists, or a
        /// saw result marked as original analysis already exists for the plan, the view model is
        /// returned holding an empty result DTO and empty lists.
        /// </summary>
        private async Task<OptimizationResultViewModel> BeforeCalculationOptimization(EngineCsvInformationDto csvInformation, string beforeJumpOptimizesawPath, string beforeOptimizesawPath)
        {
            // chgf is never reassigned, so every pattern cut from a new board gets
            // BigBoardUtilizationRate 1 and every pattern cut from an offcut gets
            // UseRemainingUtilizationRate 1, whatever share of the board its parts cover.
            var chgf = 1;

            // Created before any check so that each path, the skip paths included, hands back a
            // non-null view model.
            var optimizationResultViewModel = new OptimizationResultViewModel();

            // Left with default values when the calculation is skipped; on the full path every
            // total below is written into it.
            var engineOptimizationResultCreateDto = new EngineOptimizationResultCreateDto();

            // Ends with one entry per distinct BRD2 row used by any pattern, copied from
            // resultMaterialCreateDtosDic after the pattern loop.
            var engineOptimizationMaterialsResultCreateDtos = new List<EngineOptimizationMaterialsResultCreateDto>();

            // Ends with one entry per PTN2 line in file order, so PictureId runs 1, 2, 3 and so
            // on.
            var engineOptimizationPictureResultCreateDtos = new List<EngineOptimizationPictureResultCreateDto>();

            // Ends with one entry per distinct length*width*material-name key among new boards,
            // copied from resultCreateDtosDic.
            var engineOptimizationBigBoardResultCreateDtos = new List<EngineOptimizationBigBoardResultCreateDto>();

            // This lookup is what makes the method idempotent per plan: any existing item makes
            // the whole calculation be skipped.
            var res_area = await _engineOptimizationResultsAppService.GetListAsync(new GetEngineOptimizationResultsInput()
            {
                IsOriginalAnalysis = true,
                PlanNo = csvInformation.PlanNo,
                IsSaw = true
            });

            // If neither saw file exists, all four outputs stay as created above; the results
            // lookup has already been awaited by this point either way.
            if (File.Exists(beforeJumpOptimizesawPath) || File.Exists(beforeOptimizesawPath))
            {
                // Only a plan with no recorded original saw analysis gets any statistics computed.
                if (res_area.Items.Count <= 0)
                {
                    // The plan-wide accumulators below all start at zero; areas are in square
                    // metres, lengths in metres and times in seconds until converted at the end.
                    decimal total_parts_area = 0;

                    // Holds cut time in seconds, cycle time times cycles summed over all patterns;
                    // it becomes hours only when written to CutTime.
                    double total_cut_cost = 0;

                    // Holds first plus second cuts times cycles over all patterns and ends up in
                    // CutCost.
                    int total_cut_cost_qty = 0;

                    // Board area over every BRD2 row used by patterns, new boards and offcuts
                    // alike; it is the divisor of every whole-plan rate at the end.
                    decimal total_board_m2 = 0;

                    // Board count in the same scope as total_board_m2, and the base of the
                    // whole-plan stacking rate.
                    decimal total_board_use_qty = 0;

                    // Offcut area from XBRD2, counted from every XBRD2 line rather than from
                    // pattern entries.
                    decimal total_remaining_m2 = 0;

                    // Offcut count from XBRD2 column 4, in the same scope as total_remaining_m2.
                    decimal total_remaining_qty = 0;

                    // Sum of PNL2 planned quantities; parts planned at zero add nothing here and
                    // are counted as overproduction instead.
                    decimal total_Parts_qty = 0;

                    // Sum over board rows of BRD2 column 5 times that row's used board area; it
                    // ends up in BoardCost.
                    decimal total_cut_time_all = 0;

                    // Sum of PTN2 column 4 cycle counts over all patterns.
                    int total_cycles = 0;

                    // Board count and area restricted to BRD2 rows whose column 12 is "0".
                    decimal material_total_board_qty = 0;

                    decimal material_total_board_m2 = 0;

                    // Count and area for BRD2 rows whose column 12 is anything other than "0", so
                    // these and the two totals above always add up to total_board_use_qty and
                    // total_board_m2.
                    decimal total_remaining_use_qty = 0;

                    decimal total_remaining_use_m2 = 0;

                    // Counts patterns whose stripped PTNR text DetermineStructure classifies as 2.
                    int total_truncated_num = 0;

                    // Counts patterns from which at least one number was extracted.
                    int total_sawpatternnum = 0;

                    // Extracted numbers times the pattern board count, summed over all patterns.
                    int total_sawingcutpartnum = 0;

                    // Cut metres over all patterns, the same values each picture records as
                    // SawingLength.
                    decimal total_sawinglength = 0;

                    // Keyed by the 1-based PNL2 position; each i is visited once, so Add never
                    // meets a duplicate key.
                    Dictionary<int, string> pnl2ListDictionary = new Dictionary<int, string>();

                    // Starts as an empty array so linesArea is definitely assigned before
                    // AnalysisSaw is called.
                    var linesArea = new string[] { };

                    // The jump file wins when both exist; the plain file is read only as a
                    // fallback.
                    if (File.Exists(beforeJumpOptimizesawPath))
                    {
                        // ReadAllLines hands the lines back through the out parameter, decoded
                        // with the job's shared encoding field.
                        FillHelper.ReadAllLines(beforeJumpOptimizesawPath, out linesArea, encoding);
                    }
                    else if (File.Exists(beforeOptimizesawPath))
                    {
                        FillHelper.ReadAllLines(beforeOptimizesawPath, out linesArea, encoding);
                    }

                    // AnalysisSaw fills PNL2List, PTN2List, PTNRList, BRD2List and XBRD2List,
                    // which everything below indexes by position, so it must run before any of the
                    // loops.
                    AnalysisSaw(linesArea);

                    // One PTN2 line per cutting pattern, so this count is the number of patterns
                    // and later feeds CutPictureQtys and the stacking rate.
                    var bigBatchAreaNumber = (decimal)PTN2List.Count;

                    // Walks every planned part line; position i + 1 is the part number that PTNR
                    // pattern entries refer to.
                    for (int i = 0; i < PNL2List.Count; i++)
                    {
                        // PNL2 columns used here: 3 is length, 4 is width, 5 is planned quantity.
                        // Areas are divided by 1,000,000, so lengths are in millimetres and areas
                        // come out in square metres, e.g. 600 x 400 x 5 / 1,000,000 = 1.2.
                        var boardQty = Convert.ToDecimal(PNL2List[i].Split(',')[5]);

                        var boardLength = Convert.ToDecimal(PNL2List[i].Split(',')[3]);

                        var boardwidth = Convert.ToDecimal(PNL2List[i].Split(',')[4]);

                        total_parts_area = total_parts_area + boardLength * boardwidth * boardQty / 1000000;

                        // Quantities are decimals here, so a fractional value is summed as read
                        // and only rounded when Convert.ToInt32 writes PartsQty and PartAllQty.
                        total_Parts_qty = total_Parts_qty + boardQty;

                        // Parts planned with quantity zero are remembered by their 1-based index;
                        // if any exist, the overproduction totals are added to the plan result at
                        // the end.
                        if (boardQty == 0)
                        {
                            pnl2ListDictionary.Add(i + 1, PNL2List[i]);
                        }
                    }

                    // Groups new-board usage by a length*width*material-name text key; it is
                    // filled after the pattern loop and then copied into
                    // engineOptimizationBigBoardResultCreateDtos.
                    Dictionary<string, EngineOptimizationBigBoardResultCreateDto> resultCreateDtosDic = new Dictionary<string, EngineOptimizationBigBoardResultCreateDto>();

                    // Keyed by PTN2 column 1 as text, that is by BRD2 row position; only the
                    // summed count, area and sawing fields are read back, the zero rates set at
                    // creation are left as they are.
                    Dictionary<string, EngineOptimizationMaterialsResultCreateDto> resultMaterialCreateDtosDic = new Dictionary<string, EngineOptimizationMaterialsResultCreateDto>();

                    // PTN2List and PTNRList are read with the same index m, so they are expected
                    // to be aligned one to one; the final overproduction block checks that their
                    // counts match.
                    for (int m = 0; m < PTN2List.Count; m++)
                    {
                        // Per-pattern scratch values reset on each pass: sawing seconds, cuts
                        // times cycles, and first-cut and second-cut metres per cycle.
                        var itemMaterialDataDecimal1 = 0.0;

                        int itemMaterialDataInt1 = 0;

                        decimal itemMaterialDataDecimal2 = 0;

                        decimal itemMaterialDataDecimal3 = 0;

                        // PTN2 columns used below: 1 board row, 2 turn flag, 3 board count, 4
                        // cycles, 5 cycle time, 7 and 8 cut counts.
                        var itemMaterialData = PTN2List[m].Split(',');

                        // Column 1 is a 1-based index into BRD2List, not a material code string;
                        // it is converted and has 1 subtracted wherever a board row is looked up.
                        var materialsCode = itemMaterialData[1];

                        // The first pattern on a board row creates its accumulator with every
                        // field zero, so the additions after the part parsing never start from
                        // null.
                        if (!resultMaterialCreateDtosDic.ContainsKey(materialsCode))
                        {
                            resultMaterialCreateDtosDic.Add(materialsCode, new EngineOptimizationMaterialsResultCreateDto()
                            {
                                PartsArea = 0,
                                PartsQty = 0,
                                PartsUtilizationRate = 0,
                                BigBoardQty = 0,
                                BigBoardM2 = 0,
                                UtilizationRate = 0,
                                RemainingQty = 0,
                                RemaininM2 = 0,
                                RemainingUtilizationRate = 0,
                                OverproducedPartsM2 = 0,
                                OverproducedPartsQty = 0,
                                OverproductionUtilizationRate = 0,
                                Pictures = 0,
                                StackingRate = 0,
                                SawingLength = 0,
                                SawingTime = 0,
                                SawingCutQty = 0,
                                SawingPatterns = 0
                            });
                        }

                        // Column 5 is a cycle time as minutes:seconds. When the minutes reach 60
                        // or more they are split into hours for TimeSpan.Parse, e.g. "75:30"
                        // becomes "01:15:30" = 4530 s. A value without ':' adds no time at all.
                        if (itemMaterialData[5].Contains(":") && int.TryParse(itemMaterialData[5].Split(':')[0], out var hh) && hh >= 60)
                        {
                            // Integer division and remainder split the minutes into hours and
                            // minutes; e.g. "125:07" becomes "02:05:07", which is 7507 seconds.
                            var ts = TimeSpan.Parse(((hh / 60).ToString().PadLeft(2, '0') + ":" + (hh % 60).ToString().PadLeft(2, '0') + ':' + itemMaterialData[5].Split(':')[1]));

                            // Column 4 is the number of cycles, so the pattern time is the cycle
                            // time times cycles; e.g. 90 s x 3 = 270 s.
                            itemMaterialDataDecimal1 = ts.TotalSeconds * Convert.ToInt32(itemMaterialData[4]);

                            total_cut_cost = total_cut_cost + ts.TotalSeconds * Convert.ToInt32(itemMaterialData[4]);
                        }
                        else if (itemMaterialData[5].Contains(":") && int.TryParse(itemMaterialData[5].Split(':')[0], out var hh1) && hh1 < 60)
                        {
                            // Under 60 minutes the text is prefixed with "00:" as the hours; e.g.
                            // "01:30" parses as 00:01:30, 90 seconds, and 3 cycles make 270
                            // seconds.
                            var ts = TimeSpan.Parse("00:" + itemMaterialData[5]);

                            itemMaterialDataDecimal1 = ts.TotalSeconds * Convert.ToInt32(itemMaterialData[4]);

                            total_cut_cost = total_cut_cost + ts.TotalSeconds * Convert.ToInt32(itemMaterialData[4]);
                        }

                        // Cycles are counted even when column 5 gave no time, so Cycles can
                        // include patterns that add no seconds.
                        total_cycles = total_cycles + Convert.ToInt32(itemMaterialData[4]);

                        // Columns 7 and 8 are optional first and second cut counts; a short line
                        // counts as zero cuts instead of failing.
                        var firstCutQty = itemMaterialData.Count() > 7
                            ? Convert.ToInt32(itemMaterialData[7])
                            : 0;

                        var secondCutQty = itemMaterialData.Count() > 8
                            ? Convert.ToInt32(itemMaterialData[8])
                            : 0;

                        // Cuts per cycle times cycles; e.g. 4 first and 3 second cuts over 2
                        // cycles give 14.
                        total_cut_cost_qty = total_cut_cost_qty + (firstCutQty + secondCutQty) * Convert.ToInt32(itemMaterialData[4]);

                        itemMaterialDataInt1 = (firstCutQty + secondCutQty) * Convert.ToInt32(itemMaterialData[4]);

                        // The "!" flag in column 2 turns the pattern, so first cuts are measured
                        // along board column 3 instead of column 2; the result is metres per
                        // cycle, e.g. 4 cuts x 2800 mm / 1000 = 11.2 m.
                        itemMaterialDataDecimal2 = Convert.ToDecimal(firstCutQty) *
                                                   (itemMaterialData[2] == "!"
                                                       ? Convert.ToDecimal(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[3]) / 1000
                                                       : Convert.ToDecimal(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[2]) / 1000);

                        // Second cuts use the other board dimension from the first cuts; the
                        // value is still in metres per cycle.
                        itemMaterialDataDecimal3 = Convert.ToDecimal(secondCutQty) *
                                                   ((itemMaterialData[2] == "!"
                                                       ? Convert.ToDecimal(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[2])
                                                       : Convert.ToDecimal(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[3])) / 1000);

                        // PictureId is the 1-based pattern position, MatCode is BRD2 column 1, and
                        // BoardsM2 is board length times width times the pattern board count; e.g.
                        // 2800 x 2070 x 3 / 1,000,000 = 17.388 square metres.
                        var materialData = new EngineOptimizationPictureResultCreateDto()
                        {
                            PlanNo = csvInformation.PlanNo,
                            PictureId = m + 1,
                            MatCode = BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[1],
                            BoardQtys = Convert.ToInt32(itemMaterialData[3]),
                            BoardsM2 = Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[2]) * Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[3]) * Convert.ToInt32(itemMaterialData[3]) / 1000000,
                        };

                        // Board type column 12 equal to "0" marks a new big board; anything else
                        // is counted as a used offcut, and the area goes to the UseRemaining
                        // fields instead.
                        if (BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[12] == "0")
                        {
                            materialData.BigBoardQty = Convert.ToInt32(itemMaterialData[3]);

                            // The same area as BoardsM2, recorded on the new-board side.
                            materialData.BigBoardM2 = Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[2])
                                                      * Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[3])
                                                      * Convert.ToInt32(itemMaterialData[3])
                                                      / 1000000;

                            materialData.BigBoardUtilizationRate = chgf;

                            materialData.UseRemainingQty = 0;

                            materialData.UseRemainingM2 = 0;

                            materialData.UseRemainingUtilizationRate = 0;
                        }
                        else
                        {
                            // Offcut patterns zero the new-board fields and move the board count
                            // and area to the UseRemaining fields.
                            materialData.BigBoardQty = 0;

                            materialData.BigBoardM2 = 0;

                            materialData.BigBoardUtilizationRate = 0;

                            materialData.UseRemainingQty = Convert.ToInt32(itemMaterialData[3]);

                            materialData.UseRemainingM2 = Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[2])
                                                          * Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[3])
                                                          * Convert.ToInt32(itemMaterialData[3])
                                                          / 1000000;

                            materialData.UseRemainingUtilizationRate = chgf;
                        }

                        // The pattern text is stripped of its prefix, turn marks and angle-bracket
                        // groups before the structure is classified; a result of 2 is counted as
                        // truncated.
                        var ptn = Regex.Replace(PTNRList[m].Replace("PTNR,", "").Replace("!", ""), "<[^>]*>", "").Trim(',');

                        int tmp1 = CutRiteHelper.DetermineStructure(ptn);

                        List<int> numbers = new List<int>();

                        // A structure of 1 is read with ExtractContents and any other value with
                        // ExtractDepth5Integers; only the count of numbers returned is used below.
                        if (tmp1 == 1)
                        {
                            numbers = CutRiteHelper.ExtractContents(ptn);
                        }
                        else
                        {
                            numbers = CutRiteHelper.ExtractDepth5Integers(ptn);
                        }

                        total_truncated_num = total_truncated_num + (tmp1 == 2 ? 1 : 0);

                        // A pattern counts as a sawing pattern only when the extractor returned at
                        // least one number.
                        total_sawpatternnum = total_sawpatternnum + (numbers.Count() > 0 ? 1 : 0);

                        // Cut parts per pattern are the extracted numbers times the board count in
                        // column 3.
                        total_sawingcutpartnum = total_sawingcutpartnum + numbers.Count() * Convert.ToInt32(itemMaterialData[3]);

                        // Cut metres per cycle times cycles; e.g. 11.2 m and 6.0 m over 3 cycles
                        // give 51.6 m.
                        total_sawinglength = total_sawinglength + (itemMaterialDataDecimal2 + itemMaterialDataDecimal3) * Convert.ToDecimal(itemMaterialData[4]);

                        materialData.IsTruncated = tmp1 == 2;

                        materialData.SawingCutPartNum = numbers.Count() * Convert.ToInt32(itemMaterialData[3]);

                        // The time is rounded to two decimals of hours per pattern, and the
                        // material total adds these rounded values, so it can differ slightly from
                        // rounding the unrounded sum.
                        materialData.SawingTime = Convert.ToDecimal((itemMaterialDataDecimal1 / 3600.0).ToString("0.00"));

                        // itemMaterialDataInt1 holds the pattern's cuts times cycles, used here
                        // and in the material totals.
                        materialData.SawingCutQty = Convert.ToInt32(itemMaterialDataInt1);

                        // The same value that was just added to total_sawinglength for this
                        // pattern.
                        materialData.SawingLength = (itemMaterialDataDecimal2 + itemMaterialDataDecimal3) * Convert.ToDecimal(itemMaterialData[4]);

                        // A second cleanup of the same PTNR line: parentheses and turn marks are
                        // removed but angle brackets stay, because they decide below whether
                        // entries count once or once per board.
                        var result1 = ApsHelper.RemoveMPatternsAdvanced(PTNRList[m].Replace("PTNR,", "").Replace("(", "")
                            .Replace(")", "").Replace("!", "").Trim(','));

                        // Per-pattern counters for planned parts, overproduced parts (planned
                        // quantity zero) and offcut entries (X prefix), each with its area in
                        // square metres.
                        var part_qty = 0;

                        decimal part_areas = 0;

                        var over_plan_no = 0;

                        decimal over_areas = 0;

                        var left_plan_no = 0;

                        decimal left_areas = 0;

                        // With angle brackets, the entries are grouped parts; without them, each
                        // comma-separated entry is one item repeated on every board of the
                        // pattern.
                        if (result1.Contains("<") && result1.Contains(">"))
                        {
                            // Asterisk patterns are processed first, adjacent groups "><" are
                            // joined with a comma, and ParseComplexString splits the text into the
                            // entries handled one by one below.
                            var result2 = ApsHelper.ParseComplexString(ApsHelper.ProcessAsteriskPatterns(result1).Replace("><", ","));

                            // Each entry is a bracketed group, a bare part number or a bare X
                            // offcut; an entry of any other shape adds nothing.
                            foreach (var item in result2)
                            {
                                if (item.Contains("<") && item.Contains(">"))
                                {
                                    // The pattern board count from PTN2 column 3, reduced below by
                                    // the commas inside the brackets.
                                    var indexs = Convert.ToInt32(itemMaterialData[3]);

                                    var commasCount = ApsHelper.CountCommasInAngleBrackets(item);

                                    // The text before '<' is the leading item and the text inside
                                    // the brackets is a comma list; e.g. "12<3,4>" gives "12" and
                                    // "3,4".
                                    var indexss = item.Split('<')[0];
                                    var num = item.Split('<')[1].Trim('>');

                                    // A bracketed entry counts its leading item board count minus
                                    // the commas inside the brackets; e.g. 5 boards and 2 commas
                                    // gives 3.
                                    var times = indexs - commasCount;

                                    // A leading index whose planned quantity is above zero counts
                                    // as a planned part, zero counts as overproduced, and an X
                                    // prefix is an offcut indexed in XBRD2List using columns 2 and
                                    // 3 as its size.
                                    if (int.TryParse(indexss, out var indys) && Convert.ToDouble(PNL2List[indys - 1].Split(',')[5]) > 0)
                                    {
                                        var partLength = Convert.ToDecimal(PNL2List[indys - 1].Split(',')[3]);
                                        var partWidth = Convert.ToDecimal(PNL2List[indys - 1].Split(',')[4]);
                                        part_qty = part_qty + times;
                                        part_areas = part_areas + partLength * partWidth * times / 1000000;
                                    }
                                    else if (int.TryParse(indexss, out var indy) && Convert.ToDouble(PNL2List[indy - 1].Split(',')[5]) == 0)
                                    {
                                        // Reached only when the planned quantity is exactly zero;
                                        // a negative quantity matches neither number branch, and
                                        // since the text is a number it is no X entry either, so
                                        // the leading item then adds nothing.
                                        var partLength = Convert.ToDecimal(PNL2List[indy - 1].Split(',')[3]);
                                        var partWidth = Convert.ToDecimal(PNL2List[indy - 1].Split(',')[4]);
                                        over_plan_no = over_plan_no + times;
                                        over_areas = over_areas + partLength * partWidth * times / 1000000;
                                    }
                                    else if (indexss.StartsWith("X") && int.TryParse(indexss.Trim('X'), out var indx))
                                    {
                                        // An X entry indexes XBRD2 by 1-based position; e.g. "X2"
                                        // reads XBRD2List[1].
                                        var partLength = Convert.ToDecimal(XBRD2List[indx - 1].Split(',')[2]);
                                        var partWidth = Convert.ToDecimal(XBRD2List[indx - 1].Split(',')[3]);
                                        left_plan_no = left_plan_no + times;
                                        left_areas = left_areas + partLength * partWidth * times / 1000000;
                                    }

                                    // The bracket list is split again on each pass; items that are
                                    // neither a part number within the PNL2 count nor an X entry
                                    // are skipped.
                                    for (int j = 0; j < num.Split(',').Count(); j++)
                                    {
                                        // Each part listed inside the brackets counts once, not
                                        // once per board.
                                        if (int.TryParse(num.Split(',')[j], out var intNum) && intNum <= PNL2List.Count())
                                        {
                                            // Here any nonzero planned quantity, a negative one
                                            // included, counts as a planned part, unlike the
                                            // leading item above.
                                            var plannos = Convert.ToDecimal(PNL2List[intNum - 1].Split(',')[5]);
                                            var partLength = Convert.ToDecimal(PNL2List[intNum - 1].Split(',')[3]);
                                            var partWidth = Convert.ToDecimal(PNL2List[intNum - 1].Split(',')[4]);
                                            if (plannos == 0)
                                            {
                                                over_plan_no++;
                                                over_areas = over_areas + partLength * partWidth * 1 / 1000000;
                                            }
                                            else
                                            {
                                                part_qty++;
                                                part_areas = part_areas + partLength * partWidth * 1 / 1000000;
                                            }
                                        }
                                        else if (num.Split(',')[j].StartsWith("X") && int.TryParse(num.Split(',')[j].Trim('X'), out var intIndex))
                                        {
                                            var partLength = Convert.ToDecimal(XBRD2List[intIndex - 1].Split(',')[2]);
                                            var partWidth = Convert.ToDecimal(XBRD2List[intIndex - 1].Split(',')[3]);
                                            left_plan_no++;
                                            left_areas = left_areas + partLength * partWidth * 1 / 1000000;
                                        }
                                    }
                                }
                                else if (int.TryParse(item, out var itemInDt) && (itemInDt <= PNL2List.Count()))
                                {
                                    // A bare number among the entries counts once per board of the
                                    // pattern; e.g. a 600 x 400 part on 3 boards adds 3 parts and
                                    // 0.72 square metres.
                                    var plannos = Convert.ToDecimal(PNL2List[itemInDt - 1].Split(',')[5]);
                                    var partLength = Convert.ToDecimal(PNL2List[itemInDt - 1].Split(',')[3]);
                                    var partWidth = Convert.ToDecimal(PNL2List[itemInDt - 1].Split(',')[4]);
                                    if (plannos == 0)
                                    {
                                        over_plan_no = over_plan_no + Convert.ToInt32(itemMaterialData[3]);
                                        over_areas = over_areas + partLength * partWidth * Convert.ToInt32(itemMaterialData[3]) / 1000000;
                                    }
                                    else
                                    {
                                        part_qty = part_qty + Convert.ToInt32(itemMaterialData[3]);
                                        part_areas = part_areas + partLength * partWidth * Convert.ToInt32(itemMaterialData[3]) / 1000000;
                                    }
                                }
                                else if (item.StartsWith("X") && int.TryParse(item.Trim('X'), out var indx))
                                {
                                    // Bare X entries likewise count once per board of the pattern.
                                    var partLength = Convert.ToDecimal(XBRD2List[indx - 1].Split(',')[2]);
                                    var partWidth = Convert.ToDecimal(XBRD2List[indx - 1].Split(',')[3]);
                                    left_plan_no = left_plan_no + Convert.ToInt32(itemMaterialData[3]);
                                    left_areas = left_areas + partLength * partWidth * Convert.ToInt32(itemMaterialData[3]) / 1000000;
                                }
                            }
                        }
                        else
                        {
                            // Without brackets each comma-separated entry is resolved as a PNL2
                            // part number or an X offcut; any other entry is skipped.
                            var results = result1.Split(',');

                            for (int i = 0; i < results.Count(); i++)
                            {
                                // A zero planned quantity sends the entry to the overproduced
                                // counters; any other quantity sends it to the planned counters,
                                // both scaled by the board count.
                                if (int.TryParse((result1.Split(',')[i]), out var intNum) && intNum <= PNL2List.Count())
                                {
                                    var plannos = Convert.ToDecimal(PNL2List[intNum - 1].Split(',')[5]);
                                    var partLength = Convert.ToDecimal(PNL2List[intNum - 1].Split(',')[3]);
                                    var partWidth = Convert.ToDecimal(PNL2List[intNum - 1].Split(',')[4]);
                                    if (plannos == 0)
                                    {
                                        over_plan_no = over_plan_no + Convert.ToInt32(itemMaterialData[3]);
                                        over_areas = over_areas + partLength * partWidth * Convert.ToInt32(itemMaterialData[3]) / 1000000;
                                    }
                                    else
                                    {
                                        part_qty = part_qty + Convert.ToInt32(itemMaterialData[3]);
                                        part_areas = part_areas + partLength * partWidth * Convert.ToInt32(itemMaterialData[3]) / 1000000;
                                    }
                                }
                                else if (result1.Split(',')[i].StartsWith("X") && int.TryParse(result1.Split(',')[i].Trim('X'), out var indx))
                                {
                                    var partLength = Convert.ToDecimal(XBRD2List[indx - 1].Split(',')[2]);
                                    var partWidth = Convert.ToDecimal(XBRD2List[indx - 1].Split(',')[3]);
                                    left_plan_no = left_plan_no + Convert.ToInt32(itemMaterialData[3]);
                                    left_areas = left_areas + partLength * partWidth * Convert.ToInt32(itemMaterialData[3]) / 1000000;
                                }
                            }
                        }

                        // The material totals are kept per board row index, so two board rows with
                        // the same material code stay separate.
                        resultMaterialCreateDtosDic[materialsCode].BigBoardQty = resultMaterialCreateDtosDic[materialsCode].BigBoardQty + Convert.ToInt32(itemMaterialData[3]);
                        resultMaterialCreateDtosDic[materialsCode].OverproducedPartsQty = resultMaterialCreateDtosDic[materialsCode].OverproducedPartsQty + over_plan_no;
                        resultMaterialCreateDtosDic[materialsCode].RemainingQty = resultMaterialCreateDtosDic[materialsCode].RemainingQty + left_plan_no;
                        resultMaterialCreateDtosDic[materialsCode].PartsQty = resultMaterialCreateDtosDic[materialsCode].PartsQty + part_qty;
                        // BigBoardM2 takes BoardsM2, which is set for new boards and offcuts
                        // alike, so the row area covers both types.
                        resultMaterialCreateDtosDic[materialsCode].BigBoardM2 = resultMaterialCreateDtosDic[materialsCode].BigBoardM2 + materialData.BoardsM2;
                        resultMaterialCreateDtosDic[materialsCode].PartsArea = resultMaterialCreateDtosDic[materialsCode].PartsArea + Convert.ToDouble(part_areas);
                        resultMaterialCreateDtosDic[materialsCode].OverproducedPartsM2 = resultMaterialCreateDtosDic[materialsCode].OverproducedPartsM2 + Convert.ToDouble(over_areas);
                        resultMaterialCreateDtosDic[materialsCode].RemaininM2 = resultMaterialCreateDtosDic[materialsCode].RemaininM2 + Convert.ToDouble(left_areas);

                        resultMaterialCreateDtosDic[materialsCode].SawingCutQty =
                            resultMaterialCreateDtosDic[materialsCode].SawingCutQty + Convert.ToInt32(itemMaterialDataInt1);

                        // Adds the pattern hours already rounded to two decimals; e.g. 540 seconds
                        // adds 0.15.
                        resultMaterialCreateDtosDic[materialsCode].SawingTime =
                             resultMaterialCreateDtosDic[materialsCode].SawingTime + Convert.ToDecimal((itemMaterialDataDecimal1 / 3600.0).ToString("0.00"));

                        resultMaterialCreateDtosDic[materialsCode].SawingLength =
                             resultMaterialCreateDtosDic[materialsCode].SawingLength + (itemMaterialDataDecimal2 + itemMaterialDataDecimal3) * Convert.ToDecimal(itemMaterialData[4]);

                        // SawingPatterns counts only patterns with extracted numbers, while
                        // Pictures below counts every pattern on the row.
                        resultMaterialCreateDtosDic[materialsCode].SawingPatterns = resultMaterialCreateDtosDic[materialsCode].SawingPatterns + (numbers.Count() > 0 ? 1 : 0);

                        resultMaterialCreateDtosDic[materialsCode].Pictures = resultMaterialCreateDtosDic[materialsCode].Pictures + 1;

                        // From here the picture result takes this pattern's own counters rather
                        // than the row totals.
                        materialData.PartsQty = part_qty;

                        materialData.PartsArea = Convert.ToDouble(part_areas);

                        // Each rate divides by the pattern's own board area; a board count of 0 in
                        // column 3 makes the divisor zero and throws DivideByZeroException on
                        // decimal division.
                        materialData.PartsUtilizationRate = part_areas / Convert.ToDecimal(Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[2])
                                                                                           * Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[3])
                                                                                           * Convert.ToInt32(itemMaterialData[3])
                                                                                           / 1000000);

                        materialData.OverproducedPartsQty = over_plan_no;

                        materialData.OverproducedPartsM2 = Convert.ToDouble(over_areas);

                        materialData.OverproductionUtilizationRate = over_areas / Convert.ToDecimal(Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[2])
                                                                                                     * Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[3])
                                                                                                     * Convert.ToInt32(itemMaterialData[3])
                                                                                                     / 1000000);

                        // Planned and overproduced areas are added but offcut area is left out;
                        // e.g. 12 and 1.5 square metres on 17.388 square metres of board give
                        // about 0.776.
                        materialData.TotalUtilizationRate = (part_areas + over_areas) / Convert.ToDecimal(Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[2])
                                                                                                          * Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[3])
                                                                                                          * Convert.ToInt32(itemMaterialData[3])
                                                                                                          / 1000000);

                        materialData.RemainingQty = left_plan_no;

                        materialData.RemaininM2 = Convert.ToDouble(left_areas);

                        materialData.RemainingUtilizationRate = left_areas / Convert.ToDecimal(Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[2])
                                                                                               * Convert.ToDouble(BRD2List[Convert.ToInt32(materialsCode) - 1].Split(',')[3])
                                                                                               * Convert.ToInt32(itemMaterialData[3])
                                                                                               / 1000000);

                        // Added in pattern order, so a picture's list index plus one equals its
                        // PictureId.
                        engineOptimizationPictureResultCreateDtos.Add(materialData);
                    }

                    // ElementAt on a Dictionary walks from the start each time, which makes this
                    // loop quadratic in the number of materials; the order follows insertion only
                    // as far as the Dictionary keeps it.
                    for (int i = 0; i < resultMaterialCreateDtosDic.Count; i++)
                    {
                        // One material result is built per board row that any pattern used, with
                        // size, thickness, name and type read back from BRD2 columns 2, 3, 6, 7
                        // and 12.
                        var result = new EngineOptimizationMaterialsResultCreateDto();

                        KeyValuePair<string, EngineOptimizationMaterialsResultCreateDto> resultCreateDtosDicItem = resultMaterialCreateDtosDic.ElementAt(i);

                        // The key is PTN2 column 1 as text, so it is converted back to a 0-based
                        // BRD2 index here.
                        var key = Convert.ToInt32(resultCreateDtosDicItem.Key) - 1;

                        var bigBoardQty = Convert.ToDecimal(resultCreateDtosDicItem.Value.BigBoardQty);

                        var length = Convert.ToDecimal(BRD2List[key].Split(',')[2]);

                        var width = Convert.ToDecimal(BRD2List[key].Split(',')[3]);

                        var materialsName = BRD2List[key].Split(',')[7];

                        var thk = Convert.ToDecimal(BRD2List[key].Split(',')[6]);

                        var boardsType = BRD2List[key].Split(',')[12];

                        // Kept as a whole row because column 5 is read further down for BoardCost.
                        var itemMaterialData = BRD2List[key].Split(',');

                        result.MaterialsCode = BRD2List[key].Split(',')[1];

                        result.MaterialsName = BRD2List[key].Split(',')[7];

                        result.Length = length;

                        result.Width = width;

                        result.Thk = thk;

                        // Column 12 becomes the numeric BoardsType; "0" gives 0, the same text
                        // test that marks new boards in the pattern loop.
                        result.BoardsType = Convert.ToInt32(boardsType);

                        result.FileName = csvInformation.FileName;

                        result.PlanNo = csvInformation.PlanNo;

                        // Counts and areas are copied from the accumulator, and the rates below
                        // are recomputed from those copied sums.
                        result.Pictures = resultCreateDtosDicItem.Value.Pictures;

                        result.BigBoardQty = resultCreateDtosDicItem.Value.BigBoardQty;

                        result.BigBoardM2 = resultCreateDtosDicItem.Value.BigBoardM2;

                        result.PartsQty = resultCreateDtosDicItem.Value.PartsQty;

                        result.PartsArea = resultCreateDtosDicItem.Value.PartsArea;

                        result.RemainingQty = resultCreateDtosDicItem.Value.RemainingQty;

                        result.RemaininM2 = resultCreateDtosDicItem.Value.RemaininM2;

                        result.OverproducedPartsQty = resultCreateDtosDicItem.Value.OverproducedPartsQty;

                        result.OverproducedPartsM2 = resultCreateDtosDicItem.Value.OverproducedPartsM2;

                        // These rates use double division, so a zero board area gives NaN or
                        // Infinity, and Convert.ToDecimal then throws OverflowException.
                        result.UtilizationRate = Convert.ToDecimal((resultCreateDtosDicItem.Value.PartsArea + resultCreateDtosDicItem.Value.OverproducedPartsM2) /
                                                                   resultCreateDtosDicItem.Value.BigBoardM2);

                        // e.g. 12 square metres of parts on 15 square metres of board gives 0.8.
                        result.PartsUtilizationRate = Convert.ToDecimal(resultCreateDtosDicItem.Value.PartsArea /
                                                                        resultCreateDtosDicItem.Value.BigBoardM2);

                        result.OverproductionUtilizationRate = Convert.ToDecimal(resultCreateDtosDicItem.Value.OverproducedPartsM2 /
                                                                                 resultCreateDtosDicItem.Value.BigBoardM2);

                        result.RemainingUtilizationRate = Convert.ToDecimal(resultCreateDtosDicItem.Value.RemaininM2 /
                                                                            resultCreateDtosDicItem.Value.BigBoardM2);

                        // Stacking rate is the share of boards that repeat a pattern; e.g. 10
                        // boards over 4 patterns gives (10 - 4) / 10 = 0.6.
                        result.StackingRate = Convert.ToDecimal(resultCreateDtosDicItem.Value.BigBoardQty - resultCreateDtosDicItem.Value.Pictures) /
                                              Convert.ToDecimal(resultCreateDtosDicItem.Value.BigBoardQty);

                        // This is the sum of the per-pattern rounded hours, not a rounding of the
                        // row's total seconds.
                        result.SawingTime = resultCreateDtosDicItem.Value.SawingTime;

                        result.SawingLength = resultCreateDtosDicItem.Value.SawingLength;

                        result.SawingPatterns = resultCreateDtosDicItem.Value.SawingPatterns;

                        result.SawingCutQty = resultCreateDtosDicItem.Value.SawingCutQty;

                        engineOptimizationMaterialsResultCreateDtos.Add(result);

                        // Plan totals add every used board row, new boards and offcuts alike.
                        total_board_use_qty = total_board_use_qty + bigBoardQty;

                        // e.g. a 2800 x 2070 row used for 3 boards adds 17.388 square metres.
                        total_board_m2 = total_board_m2 + length * width * bigBoardQty / 1000000;

                        // This multiplies by this material's own board area.
                        total_cut_time_all = total_cut_time_all + Convert.ToDecimal(itemMaterialData[5]) * (length * width * bigBoardQty / 1000000);

                        // Only new boards are grouped by size; the key is length*width*material
                        // name, so the same size in two materials stays separate.
                        if (boardsType == "0")
                        {
                            material_total_board_qty = material_total_board_qty + bigBoardQty;

                            material_total_board_m2 = material_total_board_m2 + length * width * bigBoardQty / 1000000;

                            // The decimals keep the scale they were read with, so "2800" and
                            // "2800.0" in BRD2 would yield two different keys.
                            var optSizeS = $"{length.ToString()}*{width.ToString()}*{materialsName}";

                            if (!resultCreateDtosDic.ContainsKey(optSizeS))
                            {
                                // The first row for a key fixes its size, plan number, address,
                                // start time and name; later rows with the same key only add to
                                // Qty.
                                resultCreateDtosDic.Add(optSizeS, new EngineOptimizationBigBoardResultCreateDto());

                                resultCreateDtosDic[optSizeS].Length = length;

                                resultCreateDtosDic[optSizeS].Width = width;

                                resultCreateDtosDic[optSizeS].PlanNo = csvInformation.PlanNo;

                                resultCreateDtosDic[optSizeS].IpAddress = csvInformation.IpAddress;

                                resultCreateDtosDic[optSizeS].OptimizationTime = csvInformation.StartTime;

                                resultCreateDtosDic[optSizeS].Qty = 0;

                                resultCreateDtosDic[optSizeS].MaterialsName = materialsName;
                            }

                            // The (int) cast truncates the decimal board count before it is added.
                            resultCreateDtosDic[optSizeS].Qty = resultCreateDtosDic[optSizeS].Qty + (int)bigBoardQty;
                        }
                        else
                        {
                            // Offcut rows go to the UseRemaining totals and never into the size
                            // groups.
                            total_remaining_use_qty = total_remaining_use_qty + bigBoardQty;

                            total_remaining_use_m2 = total_remaining_use_m2 + length * width * bigBoardQty / 1000000;

                        }
                    }
                    // Each size group is copied into a new DTO, so the returned list holds objects
                    // separate from the dictionary's.
                    for (int n = 0; n < resultCreateDtosDic.Count; n++)
                    {
                        var result = new EngineOptimizationBigBoardResultCreateDto();

                        KeyValuePair<string, EngineOptimizationBigBoardResultCreateDto> valuePair = resultCreateDtosDic.ElementAt(n);

                        result.Length = valuePair.Value.Length;

                        result.Width = valuePair.Value.Width;

                        result.PlanNo = valuePair.Value.PlanNo;

                        result.IpAddress = valuePair.Value.IpAddress;

                        result.OptimizationTime = valuePair.Value.OptimizationTime;

                        result.Qty = valuePair.Value.Qty;

                        result.MaterialsName = valuePair.Value.MaterialsName;

                        engineOptimizationBigBoardResultCreateDtos.Add(result);
                    }

                    // Column 4 is the offcut quantity; these totals cover every offcut in the
                    // file, not only those found in patterns.
                    for (int m = 0; m < XBRD2List.Count; m++)
                    {
                        decimal boardQty = Convert.ToDecimal(XBRD2List[m].Split(',')[4]);

                        var length = Convert.ToDecimal(XBRD2List[m].Split(',')[2]);

                        var width = Convert.ToDecimal(XBRD2List[m].Split(',')[3]);

                        // e.g. an 800 x 600 offcut with quantity 2 adds 0.96 square metres and 2
                        // to the count.
                        total_remaining_m2 = total_remaining_m2 + length * width * boardQty / 1000000;

                        total_remaining_qty = total_remaining_qty + boardQty;
                    }

                    // Matches the IsOriginalAnalysis filter of the lookup at the start of the
                    // method.
                    engineOptimizationResultCreateDto.IsOriginalAnalysis = true;

                    engineOptimizationResultCreateDto.FileName = csvInformation.FileName;

                    // The check is case-sensitive, so ".SAW" gives IsSaw = false.
                    if (csvInformation.FileName.EndsWith(".saw"))
                    {
                        engineOptimizationResultCreateDto.IsSaw = true;
                    }
                    else
                    {
                        engineOptimizationResultCreateDto.IsSaw = false;
                    }

                    engineOptimizationResultCreateDto.PlanNo = csvInformation.PlanNo;

                    // An empty or whitespace zip name leaves ZipName at its default value.
                    if (string.IsNullOrWhiteSpace(csvInformation.ZipName) == false)
                    {
                        engineOptimizationResultCreateDto.ZipName = csvInformation.ZipName;
                    }

                    // Convert.ToInt32 on a decimal rounds to the nearest integer, with halfway
                    // values going to the even one.
                    engineOptimizationResultCreateDto.PartsQty = Convert.ToInt32(total_Parts_qty);

                    engineOptimizationResultCreateDto.PartsArea = Convert.ToDouble(total_parts_area);

                    engineOptimizationResultCreateDto.BoardQtys = Convert.ToInt32(total_board_use_qty);

                    engineOptimizationResultCreateDto.BoardsM2 = Convert.ToDouble(total_board_m2);

                    // The number of PTN2 lines, that is the number of cutting patterns.
                    engineOptimizationResultCreateDto.CutPictureQtys = Convert.ToInt32(bigBatchAreaNumber);

                    // The number of distinct board rows used, not of distinct material codes.
                    engineOptimizationResultCreateDto.BatchMaterialsQty = resultMaterialCreateDtosDic.Count();

                    engineOptimizationResultCreateDto.RemainingQty = Convert.ToInt32(total_remaining_qty);

                    engineOptimizationResultCreateDto.RemaininM2 = Convert.ToDouble(total_remaining_m2);

                    // Whole-plan rates divide by total_board_m2 as decimals; if no boards were
                    // found this throws DivideByZeroException.
                    engineOptimizationResultCreateDto.UtilizationRate = total_parts_area / total_board_m2;

                    // Uses the pattern count from PTN2, not per material; e.g. 20 boards and 8
                    // patterns gives 0.6.
                    engineOptimizationResultCreateDto.StackingRate = ((total_board_use_qty) - Convert.ToDecimal(bigBatchAreaNumber)) / (total_board_use_qty);

                    // Starts as the planned part count and is replaced below when overproduction
                    // is added.
                    engineOptimizationResultCreateDto.PartAllQty = Convert.ToInt32(total_Parts_qty);

                    engineOptimizationResultCreateDto.TotalUtilizationRate = total_parts_area / total_board_m2;

                    // CutCost holds the number of cuts times cycles, and CutTime holds the cut
                    // time in hours; BoardCost sums each material's factor times its own board
                    // area.
                    engineOptimizationResultCreateDto.CutCost = total_cut_cost_qty;

                    // Seconds become hours rounded to two decimals through text; e.g. 9000 seconds
                    // gives 2.5.
                    engineOptimizationResultCreateDto.CutTime = Convert.ToDouble(((total_cut_cost) / 3600).ToString("0.00"));

                    engineOptimizationResultCreateDto.BoardCost = total_cut_time_all;

                    engineOptimizationResultCreateDto.Cycles = total_cycles;

                    engineOptimizationResultCreateDto.BigBoardQty = Convert.ToInt32(material_total_board_qty);

                    engineOptimizationResultCreateDto.BigBoardM2 = Convert.ToDouble(material_total_board_m2);

                    // Share of the used board area that came from new boards; e.g. 12 of 15 square
                    // metres gives 0.8.
                    engineOptimizationResultCreateDto.BigBoardUtilizationRate = material_total_board_m2 / total_board_m2;

                    engineOptimizationResultCreateDto.UseRemainingQty = Convert.ToInt32(total_remaining_use_qty);

                    engineOptimizationResultCreateDto.UseRemainingM2 = Convert.ToDouble(total_remaining_use_m2);

                    // Together with BigBoardUtilizationRate this adds up to 1, up to decimal
                    // rounding, because every used board row falls on exactly one side.
                    engineOptimizationResultCreateDto.UseRemainingUtilizationRate = total_remaining_use_m2 / total_board_m2;

                    engineOptimizationResultCreateDto.PartsUtilizationRate = total_parts_area / total_board_m2;

                    // Offcut area here comes from every XBRD2 line, not from pattern entries, so
                    // it can differ from the sum of the per-material RemaininM2 values.
                    engineOptimizationResultCreateDto.RemainingUtilizationRate = total_remaining_m2 / total_board_m2;

                    // The four pattern counters gathered in the loop are copied unchanged.
                    engineOptimizationResultCreateDto.AllTruncatedNum = total_truncated_num;

                    engineOptimizationResultCreateDto.AllSawingPatternNum = total_sawpatternnum;

                    engineOptimizationResultCreateDto.AllSawingCutPartNum = total_sawingcutpartnum;

                    engineOptimizationResultCreateDto.AllSawingLength = total_sawinglength;

                    engineOptimizationResultCreateDto.TaskNo = csvInformation.TaskNo;

                    // Overproduction totals are added only when the plan has zero-quantity parts
                    // and the pattern lists are aligned; otherwise PartAllQty and
                    // TotalUtilizationRate keep the planned-part values set above.
                    if (pnl2ListDictionary.Count() > 0)
                    {
                        if (PTNRList.Count() == PTN2List.Count())
                        {
                            if (engineOptimizationPictureResultCreateDtos.Count() > 0)
                            {
                                // Sums over all pictures, counting a null overproduced count or
                                // area as zero.
                                var overplanNoSum = engineOptimizationPictureResultCreateDtos.Sum(x => x.OverproducedPartsQty.GetValueOrDefault());
                                var overplanSum = engineOptimizationPictureResultCreateDtos.Sum(x => x.OverproducedPartsM2.GetValueOrDefault());
                                engineOptimizationResultCreateDto.PartAllQty = Convert.ToInt32(total_Parts_qty) + overplanNoSum;
                                // The total rate here includes the overproduced area, e.g. (12 +
                                // 1.5) / 15 = 0.9.
                                engineOptimizationResultCreateDto.TotalUtilizationRate = (total_parts_area + Convert.ToDecimal(overplanSum)) / total_board_m2;
                                engineOptimizationResultCreateDto.OverproducedPartsQty = overplanNoSum;
                                engineOptimizationResultCreateDto.OverproducedPartsM2 = overplanSum;
                                // e.g. 1.5 square metres overproduced over 15 square metres of
                                // board gives 0.1.
                                engineOptimizationResultCreateDto.OverproductionUtilizationRate = Convert.ToDecimal(overplanSum) / total_board_m2;
                            }
                        }
                    }
                }
            }

            // Reached on every path, so callers always get all four outputs, empty ones included.
            optimizationResultViewModel.engineOptimizationResultCreateDto = engineOptimizationResultCreateDto;

            optimizationResultViewModel.engineOptimizationMaterialsResultCreateDto = engineOptimizationMaterialsResultCreateDtos;

            optimizationResultViewModel.engineOptimizationPictureResultCreateDtos = engineOptimizationPictureResultCreateDtos;

            optimizationResultViewModel.engineOptimizationBigBoardResultCreateDtos = engineOptimizationBigBoardResultCreateDtos;

            return optimizationResultViewModel;
        }
    }
}
