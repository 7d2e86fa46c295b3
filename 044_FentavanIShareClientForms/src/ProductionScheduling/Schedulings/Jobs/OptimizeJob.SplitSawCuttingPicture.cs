/*
 * Rewrites a saw-cutting pattern file by splitting each pattern whose sheet count is above a
 * per-material divisor into several smaller patterns, and sends the matching picture-record
 * changes to a service in one batch. The method reads the file and indexes its BRD2, MAT2, PTN2
 * and PTNR lines, then derives a divisor for each material. It then walks the PTN2/PTNR pairs in
 * order. A pair that must be split is replaced in place by one PTN2/PTNR pair per chunk. Every
 * other pair keeps its lines, but its picture is renumbered so that numbers stay sequential.
 * Picture records come in two parallel shapes chosen by IsEngineerWorkOrder, and each branch
 * touches only its own lists.
 */
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{

    public partial class OptimizeJob : IJob
    {
        /// <summary>
        /// Despite its name, SawContent is used as a file path and read from disk. The return value
        /// is the rewritten file text, not a path. Only the list that matches IsEngineerWorkOrder
        /// is read, so the other list may stay null.
        /// </summary>
        private async Task<string> GetSplitSawCuttingPictureSawContentAsync(string SawContent, bool IsEngineerWorkOrder = false, List<OptimizeSawPictureBrowseDto> optimizeSawPictureBrowseDtos = null, List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto> EngineerOptimizeSawPictureBrowseDtos = null)
        {
            // Stays empty on both early exits, so callers get an empty string when the selected
            // list is null or empty and when SawContent is blank.
            string splitSawCuttingPictureSawContent = string.Empty;
            try
            {
                // Only the list for the selected mode is checked, and the early return skips
                // reading the file.
                if (!IsEngineerWorkOrder)
                {
                    if (optimizeSawPictureBrowseDtos == null || optimizeSawPictureBrowseDtos.Count == 0)
                    {
                        return splitSawCuttingPictureSawContent;
                    }
                }
                else
                {
                    if (EngineerOptimizeSawPictureBrowseDtos == null || EngineerOptimizeSawPictureBrowseDtos.Count == 0)
                    {
                        return splitSawCuttingPictureSawContent;
                    }
                }
                if (!string.IsNullOrWhiteSpace(SawContent))
                {
                    // Holds the material key of every BRD2 line in file order, duplicates
                    // included, so a PTN2's 1-based board number in field 1 can index it as number
                    // minus one.
                    List<string> Brd2Decor = new List<string>();
                    // Maps the key in BRD2 field 7 to the float in field 6; for a repeated key
                    // only the first line's value is kept.
                    Dictionary<string, float> SawMatSizes = new Dictionary<string, float>();
                    // Maps the key in MAT2 field 1 to the float in field 24, again keeping the
                    // first occurrence.
                    Dictionary<string, float> FluteSawMatSizes = new Dictionary<string, float>();
                    // Filled only for keys present in both maps. A PTN2 whose material has no
                    // entry here makes the later indexer throw KeyNotFoundException, which the
                    // outer catch rewraps.
                    Dictionary<string, int> MatDivisors = new Dictionary<string, int>();
                    List<string> PTN2Lines = new List<string>();
                    List<string> PTNRLines = new List<string>();
                    // Decoded as GB2312; the array keeps the original line order that the later
                    // in-place splicing relies on.
                    string[] sawlines = System.IO.File.ReadAllLines(SawContent, Encoding.GetEncoding("gb2312"));
                    List<string> sawLineList = new List<string>();
                    // One pass sorts lines by their four-character prefix. Lines with any other
                    // prefix are not collected and pass through to the output unchanged.
                    for (int p = 0; p < sawlines.Length; p++)
                    {
                        if (sawlines[p].StartsWith("BRD2"))
                        {
                            if (!SawMatSizes.ContainsKey(sawlines[p].Split(',')[7]))
                            {
                                SawMatSizes.Add(sawlines[p].Split(',')[7], Convert.ToSingle(sawlines[p].Split(',')[6]));
                            }
                            Brd2Decor.Add(sawlines[p].Split(',')[7]);
                        }
                        if (sawlines[p].StartsWith("MAT2"))
                        {
                            if (!FluteSawMatSizes.ContainsKey(sawlines[p].Split(',')[1]))
                            {
                                FluteSawMatSizes.Add(sawlines[p].Split(',')[1], Convert.ToSingle(sawlines[p].Split(',')[24]));
                            }
                        }
                        // PTN2 and PTNR lines are kept in file order, so index n in both lists
                        // refers to the same pattern pair.
                        if (sawlines[p].StartsWith("PTN2"))
                        {
                            PTN2Lines.Add(sawlines[p]);
                        }
                        if (sawlines[p].StartsWith("PTNR"))
                        {
                            PTNRLines.Add(sawlines[p]);
                        }
                    }
                    // Every PTN2 needs one PTNR; a count mismatch stops the method before any line
                    // or record is changed.
                    if (PTN2Lines.Count != PTNRLines.Count)
                    {
                        throw new System.Exception((string)_local["ProductionScheduling::PTN2CntNotEquatePTNRCnt"]);
                    }
                    // Divisors are built only when both maps have entries; otherwise MatDivisors
                    // stays empty and the first PTN2 lookup throws.
                    if (SawMatSizes.Count > 0 && FluteSawMatSizes.Count > 0)
                    {
                        foreach (KeyValuePair<string, float> d in SawMatSizes)
                        {
                            if (FluteSawMatSizes.ContainsKey(d.Key))
                            {
                                // Floor of the MAT2 size over the BRD2 size. For example, 2440 /
                                // 1220 gives 2, and 2800 / 1220 (2.29) also gives 2.
                                int divisor = (int)Math.Floor(FluteSawMatSizes[d.Key] / SawMatSizes[d.Key]);
                                MatDivisors.Add(d.Key, divisor);
                            }
                        }
                    }
                    // Running 1-based number of the current PTN2. Record lookups compare it with
                    // Pictures, so pictures are expected to be numbered in PTN2 order.
                    int calculatePictureNum = 0;
                    List<OptimizeSawPictureBrowseDto> splitOptimizeSawPictures_Temp = new List<OptimizeSawPictureBrowseDto>();
                    List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto> splitEngineerOptimizeSawPictures_Temp = new List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto>();
                    if (!IsEngineerWorkOrder)
                    {
                        // Copies are made in ascending Pictures order and carry the original
                        // Pictures and Id. Split lookups use these copies, and the Ids feed the
                        // delete list later.
                        List<OptimizeSawPictureBrowseDto> optimizeSawPictureBrowseDtoListTemp = optimizeSawPictureBrowseDtos.OrderBy(c => c.Pictures).ToList();
                        foreach (OptimizeSawPictureBrowseDto item in optimizeSawPictureBrowseDtoListTemp)
                        {
                            OptimizeSawPictureBrowseDto newOptimizeSawPictureBrowseDto = await MakeNewOptimizeSawPictureBrowseDto(item);
                            newOptimizeSawPictureBrowseDto.Pictures = item.Pictures;
                            newOptimizeSawPictureBrowseDto.Id = item.Id;
                            splitOptimizeSawPictures_Temp.Add(newOptimizeSawPictureBrowseDto);
                        }
                    }
                    else
                    {
                        List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto> EngineerOptimizeSawPictureBrowseDtoListTemp = EngineerOptimizeSawPictureBrowseDtos.OrderBy(c => c.Pictures).ToList();
                        foreach (Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto item in EngineerOptimizeSawPictureBrowseDtoListTemp)
                        {
                            Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto newEngineerOptimizeSawPictureBrowseDto = await MakeNewEngineerOptimizeSawPictureBrowseDto(item);
                            newEngineerOptimizeSawPictureBrowseDto.Pictures = item.Pictures;
                            newEngineerOptimizeSawPictureBrowseDto.Id = item.Id;
                            splitEngineerOptimizeSawPictures_Temp.Add(newEngineerOptimizeSawPictureBrowseDto);
                        }
                    }
                    // Only the four lists for the active mode are allocated below; the other four
                    // stay null and are not used in that mode.
                    List<OptimizeSawPictureBrowseDto> splitOptimizeSawPictures = null;
                    List<OptimizeSawPictureBrowseDto> delelteSplitOptimizeSawPictures = null;
                    List<OptimizeSawPictureBrowseUpdateDto> UpdateSplitOptimizeSawpictureDtos = null;
                    List<OptimizeSawPictureBrowseDto> temp_optimizeSawPictureBrowseDtos = null;
                    List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto> engineersplitOptimizeSawPictures = null;
                    List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto> EngineerdelelteSplitOptimizeSawPictures = null;
                    List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseUpdateDto> engineerUpdateSplitOptimizeSawpictureDtos = null;
                    List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto> temp_engineeroptimizeSawPictureBrowseDtos = null;
                    if (!IsEngineerWorkOrder)
                    {
                        splitOptimizeSawPictures = new List<OptimizeSawPictureBrowseDto>();
                        delelteSplitOptimizeSawPictures = new List<OptimizeSawPictureBrowseDto>();
                        UpdateSplitOptimizeSawpictureDtos = new List<OptimizeSawPictureBrowseUpdateDto>();
                        temp_optimizeSawPictureBrowseDtos = new List<OptimizeSawPictureBrowseDto>();
                    }
                    else
                    {
                        engineersplitOptimizeSawPictures = new List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto>();
                        EngineerdelelteSplitOptimizeSawPictures = new List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto>();
                        engineerUpdateSplitOptimizeSawpictureDtos = new List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseUpdateDto>();
                        temp_engineeroptimizeSawPictureBrowseDtos = new List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto>();
                    }
                    // Holds after the earlier mismatch check, so every PTN2 index below has a PTNR
                    // at the same index.
                    if (PTN2Lines.Count == PTNRLines.Count)
                    {
                        DealSplitSawCuttingPictureDto dealSplitSawCuttingPictureDto = null;
                        Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerDealSplitSawCuttingPictureDto engineerDealSplitSawCuttingPictureDto = null;
                        // The batch sent at the end collects ids of records replaced by splits,
                        // updates keyed by existing record id, and new records to create.
                        if (!IsEngineerWorkOrder)
                        {
                            dealSplitSawCuttingPictureDto = new DealSplitSawCuttingPictureDto();
                            dealSplitSawCuttingPictureDto.DeleteIds = new List<Guid>();
                            dealSplitSawCuttingPictureDto.UpdateOptimizeSawPictureBrowses = new Dictionary<Guid, OptimizeSawPictureBrowseUpdateDto>();
                            dealSplitSawCuttingPictureDto.optimizeSawPictureBrowseCreateDtos = new List<OptimizeSawPictureBrowseCreateDto>();
                        }
                        else
                        {
                            engineerDealSplitSawCuttingPictureDto = new Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerDealSplitSawCuttingPictureDto();
                            engineerDealSplitSawCuttingPictureDto.DeleteIds = new List<Guid>();
                            engineerDealSplitSawCuttingPictureDto.UpdateOptimizeSawPictureBrowses = new Dictionary<Guid, Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseUpdateDto>();
                            engineerDealSplitSawCuttingPictureDto.optimizeSawPictureBrowseCreateDtos = new List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseCreateDto>();
                        }
                        // Working copy of the whole file. Split pairs are spliced into it in
                        // place, so all other lines keep their relative order.
                        sawLineList = sawlines.ToList();
                        for (int PTN2Count = 0; PTN2Count < PTN2Lines.Count; PTN2Count++)
                        {
                            // Incremented before the test, so it is 1 for the first PTN2.
                            calculatePictureNum++;
                            // Split only when field 4 is above 1 and field 3 exceeds the divisor
                            // of the material found through board number field 1. With divisor 3,
                            // field 3 = 7 and field 4 = 2 is split; field 3 = 3 is not.
                            if (Convert.ToInt32(PTN2Lines[PTN2Count].Split(',')[4]) > 1 && Convert.ToInt32(PTN2Lines[PTN2Count].Split(',')[3]) > MatDivisors[Brd2Decor[Convert.ToInt32(PTN2Lines[PTN2Count].Split(',')[1]) - 1]])
                            {
                                // Both stay 0 if no line matches. The PTNR is taken to be the line
                                // directly after its PTN2.
                                int RemovePTN2Index = 0, RemovePTNRIndex = 0;
                                for (int LinesCnt = 0; LinesCnt < sawLineList.Count; LinesCnt++)
                                {
                                    // Matching compares whole lines, so identical PTN2 lines all
                                    // match the first one still present.
                                    if (sawLineList[LinesCnt] == PTN2Lines[PTN2Count])
                                    {
                                        RemovePTN2Index = LinesCnt;
                                        RemovePTNRIndex = LinesCnt + 1;
                                        break;
                                    }
                                }
                                // Overwriting the found pair with unique placeholders stops a
                                // later identical PTN2 from matching this spot again. The
                                // placeholders are swapped out further down.
                                sawLineList[RemovePTN2Index] = "PTN2Remove" + PTN2Count;
                                sawLineList[RemovePTNRIndex] = "PTNRRemove" + PTN2Count;
                                // Chunk sizes in output order; they add up to field 3.
                                List<int> divide = new List<int>();
                                int divisor = MatDivisors[Brd2Decor[Convert.ToInt32(PTN2Lines[PTN2Count].Split(',')[1]) - 1]];
                                int surplusSheet = Convert.ToInt32(PTN2Lines[PTN2Count].Split(',')[3]);
                                // Field 3 becomes full chunks of the divisor plus a remainder
                                // chunk. For example, 7 sheets with divisor 3 gives quotient 2 and
                                // remainder 1, so divide is [3, 3, 1].
                                int quotient = (int)Math.Ceiling(Convert.ToDecimal(surplusSheet)) / divisor;
                                int remainder = (int)Math.Ceiling(Convert.ToDecimal(surplusSheet)) % divisor;
                                for (int i = 0; i < quotient; i++)
                                {
                                    divide.Add(divisor);
                                }
                                // A zero remainder adds no chunk, so 6 sheets with divisor 3 gives
                                // just [3, 3].
                                if (remainder != 0)
                                {
                                    divide.Add(remainder);
                                }
                                if (!IsEngineerWorkOrder)
                                {
                                    // The record with this picture number is queued for deletion
                                    // and replaced by one new record per chunk.
                                    var optimizeSawPictureBrowseDto = splitOptimizeSawPictures_Temp.FirstOrDefault(c => c.Pictures == calculatePictureNum);
                                    delelteSplitOptimizeSawPictures.Add(optimizeSawPictureBrowseDto);
                                    // Both branches do the same work: each new record gets
                                    // BoardsQty equal to its chunk size and Pictures equal to the
                                    // running count plus one.
                                    if (temp_optimizeSawPictureBrowseDtos.Count < 1)
                                    {
                                        for (int splitSheet = 0; splitSheet < divide.Count; splitSheet++)
                                        {
                                            int sumCnt = temp_optimizeSawPictureBrowseDtos.Count;
                                            OptimizeSawPictureBrowseDto splitOptimizeSawPictureDto = await MakeNewOptimizeSawPictureBrowseDto(optimizeSawPictureBrowseDto);
                                            // The running list holds every picture emitted so far,
                                            // split or not, so its count yields sequential
                                            // numbers. If picture 1 is kept and picture 2 splits
                                            // into [3, 3, 1], the new pictures are 2, 3 and 4, and
                                            // the next kept picture becomes 5.
                                            splitOptimizeSawPictureDto.Pictures = sumCnt + 1;
                                            splitOptimizeSawPictureDto.BoardsQty = divide[splitSheet];
                                            splitOptimizeSawPictures.Add(splitOptimizeSawPictureDto);
                                            temp_optimizeSawPictureBrowseDtos.Add(splitOptimizeSawPictureDto);
                                        }
                                    }
                                    else
                                    {
                                        for (int splitSheet = 0; splitSheet < divide.Count; splitSheet++)
                                        {
                                            int sumCnt = temp_optimizeSawPictureBrowseDtos.Count;
                                            OptimizeSawPictureBrowseDto splitOptimizeSawPictureDto = await MakeNewOptimizeSawPictureBrowseDto(optimizeSawPictureBrowseDto);
                                            splitOptimizeSawPictureDto.Pictures = sumCnt + 1;
                                            splitOptimizeSawPictureDto.BoardsQty = divide[splitSheet];
                                            splitOptimizeSawPictures.Add(splitOptimizeSawPictureDto);
                                            temp_optimizeSawPictureBrowseDtos.Add(splitOptimizeSawPictureDto);
                                        }
                                    }
                                }
                                else
                                {
                                    // Engineering counterpart of the split branch above, with the
                                    // same delete, renumbering and BoardsQty rules.
                                    var engineerOptimizeSawPictureBrowseDto = splitEngineerOptimizeSawPictures_Temp.FirstOrDefault(c => c.Pictures == calculatePictureNum);
                                    EngineerdelelteSplitOptimizeSawPictures.Add(engineerOptimizeSawPictureBrowseDto);
                                    if (temp_engineeroptimizeSawPictureBrowseDtos.Count < 1)
                                    {
                                        for (int splitSheet = 0; splitSheet < divide.Count; splitSheet++)
                                        {
                                            int sumCnt = temp_engineeroptimizeSawPictureBrowseDtos.Count;
                                            Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto splitEngineerOptimizeSawPictureDto = await MakeNewEngineerOptimizeSawPictureBrowseDto(engineerOptimizeSawPictureBrowseDto);
                                            splitEngineerOptimizeSawPictureDto.Pictures = sumCnt + 1;
                                            splitEngineerOptimizeSawPictureDto.BoardsQty = divide[splitSheet];
                                            engineersplitOptimizeSawPictures.Add(splitEngineerOptimizeSawPictureDto);
                                            temp_engineeroptimizeSawPictureBrowseDtos.Add(splitEngineerOptimizeSawPictureDto);
                                        }
                                    }
                                    else
                                    {
                                        for (int splitSheet = 0; splitSheet < divide.Count; splitSheet++)
                                        {
                                            int sumCnt = temp_engineeroptimizeSawPictureBrowseDtos.Count;
                                            Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto splitEngineerOptimizeSawPictureDto = await MakeNewEngineerOptimizeSawPictureBrowseDto(engineerOptimizeSawPictureBrowseDto);
                                            splitEngineerOptimizeSawPictureDto.Pictures = sumCnt + 1;
                                            splitEngineerOptimizeSawPictureDto.BoardsQty = divide[splitSheet];
                                            engineersplitOptimizeSawPictures.Add(splitEngineerOptimizeSawPictureDto);
                                            temp_engineeroptimizeSawPictureBrowseDtos.Add(splitEngineerOptimizeSawPictureDto);
                                        }
                                    }
                                }
                                // Receives this pattern's output as alternating PTN2 and PTNR
                                // lines, one pair per chunk.
                                List<string> splitPTN2s = new List<string>();
                                // PTNRTemp is flattened for tokenizing. PTNRTemp1 becomes a
                                // template holding placeholders, and PTNRTemp2 is the per-chunk
                                // working copy reset from that template.
                                string PTNRTemp = PTNRLines[PTN2Count];
                                string PTNRTemp1 = PTNRLines[PTN2Count];
                                string PTNRTemp2 = PTNRLines[PTN2Count];
                                int cnt = 1;
                                Dictionary<string, List<string>> PTNRRelatedLengthValues = new Dictionary<string, List<string>>();
                                List<string> PTNRTemps = new List<string>();
                                // Angle brackets become separators, and parentheses and the PTNR
                                // prefix are dropped, so the nested value lists turn into one flat
                                // comma-separated token stream.
                                PTNRTemp = PTNRTemp.Replace("<", ",").Replace("(", "").Replace(")", "").Replace("PTNR,", "").Replace(">", ",");
                                // Groups consecutive numeric tokens (plain floats, or floats
                                // followed by '!') into runs stored under keys "1", "2" and so on
                                // in order. A non-numeric token closes the current run.
                                for (int PTNRFieldName = 0; PTNRFieldName < PTNRTemp.Split(',').Count(); PTNRFieldName++)
                                {
                                    var isFloatType = float.TryParse(PTNRTemp.Split(',')[PTNRFieldName].ToString(), out _);
                                    if (isFloatType)
                                    {
                                        PTNRTemps.Add(PTNRTemp.Split(',')[PTNRFieldName].ToString());
                                    }
                                    else if (PTNRTemp.Split(',')[PTNRFieldName].ToString().EndsWith("!") && PTNRTemp.Split(',')[PTNRFieldName].ToString().Length > 1)
                                    {
                                        if (float.TryParse(PTNRTemp.Split(',')[PTNRFieldName].ToString().Trim('!'), out _))
                                        {
                                            PTNRTemps.Add(PTNRTemp.Split(',')[PTNRFieldName].ToString());
                                        }
                                    }
                                    else
                                    {
                                        // Only tokens that do not end in '!' reach here. A
                                        // non-numeric token ending in '!' is skipped without
                                        // closing the run, and empty runs are not stored.
                                        if (PTNRTemps.Count > 0)
                                        {
                                            PTNRRelatedLengthValues.Add(cnt.ToString(), PTNRTemps);
                                            cnt++;
                                        }
                                        PTNRTemps = new List<string>();
                                    }
                                }
                                // Rebuilds each run in its original text form so it can be found
                                // in the raw PTNR. Run [5, 600, 700] becomes "5<600,700>", [5,
                                // 600] becomes "5<600>", and a one-value run stays "5".
                                for (int keyCnt = 1; keyCnt < PTNRRelatedLengthValues.Count + 1; keyCnt++)
                                {
                                    string removeCountSubNums = string.Empty;
                                    for (int splitNum = 0; splitNum < PTNRRelatedLengthValues[keyCnt.ToString()].Count; splitNum++)
                                    {
                                        if (splitNum == 0)
                                        {
                                            removeCountSubNums += PTNRRelatedLengthValues[keyCnt.ToString()][splitNum];
                                        }
                                        else if (splitNum == 1)
                                        {
                                            if (splitNum == PTNRRelatedLengthValues[keyCnt.ToString()].Count - 1)
                                            {
                                                removeCountSubNums += "<" + PTNRRelatedLengthValues[keyCnt.ToString()][splitNum] + ">";
                                            }
                                            else
                                            {
                                                removeCountSubNums += "<" + PTNRRelatedLengthValues[keyCnt.ToString()][splitNum] + ",";
                                            }
                                        }
                                        else
                                        {
                                            if (splitNum == PTNRRelatedLengthValues[keyCnt.ToString()].Count - 1)
                                            {
                                                removeCountSubNums += PTNRRelatedLengthValues[keyCnt.ToString()][splitNum] + ">";
                                            }
                                            else
                                            {
                                                removeCountSubNums += PTNRRelatedLengthValues[keyCnt.ToString()][splitNum] + ",";
                                            }
                                        }
                                    }
                                    // Each run's text is replaced by a numbered placeholder in
                                    // both copies. Replace changes every occurrence, so identical
                                    // text elsewhere in the line is replaced too.
                                    if (!string.IsNullOrEmpty(removeCountSubNums))
                                    {
                                        PTNRTemp2 = PTNRTemp2.Replace(removeCountSubNums, "RemoveNum" + keyCnt.ToString() + "Check");
                                        PTNRTemp1 = PTNRTemp1.Replace(removeCountSubNums, "RemoveNum" + keyCnt.ToString() + "Check");
                                    }
                                }
                                // Produces one PTN2/PTNR pair per chunk, consuming the runs'
                                // values chunk by chunk.
                                for (int dividePTN2 = 0; dividePTN2 < divide.Count; dividePTN2++)
                                {
                                    string splitPalteNums = string.Empty;
                                    for (int PTN2FieldName = 0; PTN2FieldName < PTN2Lines[PTN2Count].Split(',').Count(); PTN2FieldName++)
                                    {
                                        // Field 3 takes the chunk size and field 4 is forced to 1.
                                        // All other fields are copied and rejoined with commas,
                                        // with none after the last field.
                                        if (PTN2FieldName == 3)
                                        {
                                            splitPalteNums += divide[dividePTN2] + ",";
                                        }
                                        else if (PTN2FieldName == 4)
                                        {
                                            splitPalteNums += 1 + ",";
                                        }
                                        else
                                        {
                                            if (PTN2FieldName == PTN2Lines[PTN2Count].Split(',').Count() - 1)
                                            {
                                                splitPalteNums += PTN2Lines[PTN2Count].Split(',')[PTN2FieldName];
                                            }
                                            else
                                            {
                                                splitPalteNums += PTN2Lines[PTN2Count].Split(',')[PTN2FieldName] + ",";
                                            }
                                        }
                                    }
                                    splitPTN2s.Add(splitPalteNums);
                                    // Maps each run's placeholder to its text for the current
                                    // chunk.
                                    Dictionary<string, string> removeNumToRepaceLine = new Dictionary<string, string>();
                                    string removeCheckLine = string.Empty;
                                    // For each run, takes the first chunk-size values and formats
                                    // them like the original text. With chunk 3 and run [5, 600,
                                    // 700, 800], this gives "5<600,700>" and leaves [800]; a chunk
                                    // of 1 gives just "5".
                                    for (int RemoveNum = 1; RemoveNum < PTNRRelatedLengthValues.Count + 1; RemoveNum++)
                                    {
                                        List<int> removeIndexs = new List<int>();
                                        string repaceLine = string.Empty;
                                        // If a run holds fewer values than the chunk needs, the
                                        // indexer or RemoveRange throws, and the outer catch
                                        // rewraps the error.
                                        for (int RemoveQty = 1; RemoveQty < divide[dividePTN2] + 1; RemoveQty++)
                                        {
                                            if (RemoveQty == 1)
                                            {
                                                repaceLine += PTNRRelatedLengthValues[RemoveNum.ToString()][RemoveQty - 1];
                                                removeIndexs.Add(RemoveQty - 1);
                                            }
                                            else if (RemoveQty == 2)
                                            {
                                                repaceLine += "<" + PTNRRelatedLengthValues[RemoveNum.ToString()][RemoveQty - 1] + ",";
                                                removeIndexs.Add(RemoveQty - 1);
                                            }
                                            else
                                            {
                                                repaceLine += PTNRRelatedLengthValues[RemoveNum.ToString()][RemoveQty - 1] + ",";
                                                removeIndexs.Add(RemoveQty - 1);
                                            }
                                            // Only on the last value of a chunk of two or more is
                                            // the trailing comma turned into the closing bracket.
                                            if (repaceLine.EndsWith(",") && RemoveQty == divide[dividePTN2])
                                            {
                                                repaceLine = repaceLine.Trim(',') + ">";
                                            }
                                        }
                                        // Removing the consumed values lets the next chunk start
                                        // at the following value of the same run.
                                        PTNRRelatedLengthValues[RemoveNum.ToString()].RemoveRange(0, divide[dividePTN2]);
                                        // OffcutExistsTrun must accept the rebuilt text. Otherwise
                                        // the split aborts with the localized failure message
                                        // before the service call below.
                                        if (!OffcutExistsTrun(repaceLine))
                                        {
                                            throw new System.Exception((string)_local["ProductionScheduling::SplittingFailed"]);
                                        }
                                        removeNumToRepaceLine.Add("RemoveNum" + RemoveNum.ToString() + "Check", repaceLine);
                                    }
                                    // Placeholders are filled into the working copy.
                                    // removeCheckLine ends as the fully substituted PTNR, or stays
                                    // empty when the PTNR had no numeric runs.
                                    foreach (var KeyValue in removeNumToRepaceLine)
                                    {
                                        PTNRTemp2 = PTNRTemp2.Replace(KeyValue.Key, KeyValue.Value);
                                        removeCheckLine = PTNRTemp2;
                                    }
                                    // Each PTNR directly follows the PTN2 it belongs to.
                                    splitPTN2s.Add(removeCheckLine);
                                    // Resetting from the template gives the next chunk fresh
                                    // placeholders to fill.
                                    PTNRTemp2 = PTNRTemp1;
                                }
                                // The two placeholder lines are replaced by the generated pairs at
                                // the same position, pushing later lines down. Later searches find
                                // lines by text, not by stored index.
                                sawLineList.RemoveRange(RemovePTN2Index, 2);
                                sawLineList.InsertRange(RemovePTN2Index, splitPTN2s);
                            }
                            else
                            {
                                // An unsplit pattern keeps its lines, but its record is renumbered
                                // to the next sequential picture and queued as an update keyed by
                                // its original Id.
                                if (!IsEngineerWorkOrder)
                                {
                                    int sumCnt = temp_optimizeSawPictureBrowseDtos.Count;
                                    // Looked up in the caller's list rather than the copies, then
                                    // added to the running list so later pictures are numbered
                                    // after it.
                                    var optimizeSawPictureBrowseDto = optimizeSawPictureBrowseDtos.FirstOrDefault(c => c.Pictures == calculatePictureNum);
                                    Guid NowSOSPBId = optimizeSawPictureBrowseDto.Id;
                                    temp_optimizeSawPictureBrowseDtos.Add(optimizeSawPictureBrowseDto);
                                    OptimizeSawPictureBrowseUpdateDto updateSplitOptimizeSawPictureBrowseUpdateDto = new OptimizeSawPictureBrowseUpdateDto();
                                    updateSplitOptimizeSawPictureBrowseUpdateDto = _objectMapperAll.Map<OptimizeSawPictureBrowseDto, OptimizeSawPictureBrowseUpdateDto>(optimizeSawPictureBrowseDto, updateSplitOptimizeSawPictureBrowseUpdateDto);
                                    updateSplitOptimizeSawPictureBrowseUpdateDto.Pictures = sumCnt + 1;
                                    UpdateSplitOptimizeSawpictureDtos.Add(updateSplitOptimizeSawPictureBrowseUpdateDto);
                                    // Dictionary.Add throws on a repeated Id, so each record can
                                    // be queued for update at most once.
                                    dealSplitSawCuttingPictureDto.UpdateOptimizeSawPictureBrowses.Add(NowSOSPBId, updateSplitOptimizeSawPictureBrowseUpdateDto);
                                }
                                else
                                {
                                    int sumCnt = temp_engineeroptimizeSawPictureBrowseDtos.Count;
                                    // Engineering counterpart of the renumbering update above.
                                    var engineerOptimizeSawPictureBrowseDto = EngineerOptimizeSawPictureBrowseDtos.FirstOrDefault(c => c.Pictures == calculatePictureNum);
                                    Guid NowSOSPBId = engineerOptimizeSawPictureBrowseDto.Id;
                                    temp_engineeroptimizeSawPictureBrowseDtos.Add(engineerOptimizeSawPictureBrowseDto);
                                    Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseUpdateDto updateSplitEngineerOptimizeSawPictureBrowseUpdateDto = new Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseUpdateDto();
                                    updateSplitEngineerOptimizeSawPictureBrowseUpdateDto = _objectMapperAll.Map<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto, Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseUpdateDto>(engineerOptimizeSawPictureBrowseDto, updateSplitEngineerOptimizeSawPictureBrowseUpdateDto);
                                    updateSplitEngineerOptimizeSawPictureBrowseUpdateDto.Pictures = sumCnt + 1;
                                    engineerUpdateSplitOptimizeSawpictureDtos.Add(updateSplitEngineerOptimizeSawPictureBrowseUpdateDto);
                                    engineerDealSplitSawCuttingPictureDto.UpdateOptimizeSawPictureBrowses.Add(NowSOSPBId, updateSplitEngineerOptimizeSawPictureBrowseUpdateDto);
                                }
                            }
                        }
                        // Lines are rejoined with the platform newline and the text is returned.
                        // The file on disk is not rewritten by this method.
                        string[] newSawLineslist = sawLineList.ToArray();
                        splitSawCuttingPictureSawContent = string.Join(Environment.NewLine, newSawLineslist);
                        if (!IsEngineerWorkOrder)
                        {
                            // Creates and deletes are added only when at least one pattern was
                            // split; the update entries are in the batch either way.
                            if (splitOptimizeSawPictures != null && splitOptimizeSawPictures.Any())
                            {
                                List<OptimizeSawPictureBrowseCreateDto> optimizeSawPictureBrowseCreateDtos = _objectMapperAll.Map<List<OptimizeSawPictureBrowseDto>, List<OptimizeSawPictureBrowseCreateDto>>(splitOptimizeSawPictures);
                                dealSplitSawCuttingPictureDto.optimizeSawPictureBrowseCreateDtos.AddRange(optimizeSawPictureBrowseCreateDtos);

                                // The delete list holds the copies made earlier, which carry the
                                // original Ids.
                                foreach (var DelSplitOptimizeSawpictures in delelteSplitOptimizeSawPictures)
                                {
                                    dealSplitSawCuttingPictureDto.DeleteIds.Add(DelSplitOptimizeSawpictures.Id);
                                }
                            }
                            // The batch goes to the service in a single call. It is sent even when
                            // nothing was split, so the renumbering updates are still passed on.
                            await _optimizeSawPictureBrowseAppService.DealSplitSawCuttingPictureAsync(dealSplitSawCuttingPictureDto);
                        }
                        else
                        {
                            // Mirrors the regular path: creates and deletes are added only after a
                            // split, and the batch is sent regardless.
                            if (engineersplitOptimizeSawPictures != null && engineersplitOptimizeSawPictures.Any())
                            {
                                List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseCreateDto> EngineerOptimizeSawPictureBrowseCreateDtos = _objectMapperAll.Map<List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseDto>, List<Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses.EngineerOptimizeSawPictureBrowseCreateDto>>(engineersplitOptimizeSawPictures);
                                engineerDealSplitSawCuttingPictureDto.optimizeSawPictureBrowseCreateDtos.AddRange(EngineerOptimizeSawPictureBrowseCreateDtos);
                                foreach (var DelSplitEngineerOptimizeSawpictures in EngineerdelelteSplitOptimizeSawPictures)
                                {
                                    engineerDealSplitSawCuttingPictureDto.DeleteIds.Add(DelSplitEngineerOptimizeSawpictures.Id);
                                }
                            }
                            await _engineerOptimizeSawPictureBrowsesAppService.DealSplitSawCuttingPictureAsync(engineerDealSplitSawCuttingPictureDto);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, including the localized ones thrown above, is rethrown with the
                // localized split error message, which embeds the caught message.
                throw new System.Exception(string.Format((string)_local["ProductionScheduling::SplitSawPictureCuttingError"], ex.Message));
            }
            // With no PTN2 lines the loop does nothing and the unchanged file text is returned.
            return splitSawCuttingPictureSawContent;
        }
    }

}
