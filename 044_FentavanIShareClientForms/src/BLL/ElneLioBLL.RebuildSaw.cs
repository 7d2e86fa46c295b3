/*
 * Rewrites a .saw cutting file so that patterns holding workpieces that match configured condition
 * rules come first, then records each pattern's old and new positions for the batch. RebuildSaw
 * reads and parses the source file into the class's shared line lists and turns each PNL2 line
 * into a keyed workpiece record. It tests each pattern's workpieces against the rules in Seq order
 * and reorders the paired PTN2/PTNR lines. It then copies the source lines, swapping placeholder
 * lines for the rebuilt lists, writes the result in GB2312 and signs it. When either reordering
 * flag is set, the written file is parsed again and the batch's picture-sequence records are
 * replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Fentavan.Optimization.ElneLio;
using Volo.Abp.DependencyInjection;
using System.IO;
using Fentavan.Optimization.TSPartsSawPictures;
using Volo.Abp.ObjectMapping;

namespace BLL
{
    public partial class ElneLioBLL : ITransientDependency
    {
        // 根据特殊工件处理顺序从原来的.saw文件生成一个新的.saw文件
        public async Task RebuildSaw(string readPath, string outputPath, string[] sawlines, bool IrregularFirst, bool IrregularFocus, string batchNo = "")
        {
            // An empty batch number ends the call before any file is read or written; a null one
            // does not take this path.
            if (batchNo == "")
            {
                return;
            }
            // The sawlines argument is overwritten with the lines read from readPath, so whatever
            // the caller passed is not used. AnalysisSaw runs next, and the list fields used below
            // (PNL2List, PTN2List, PTNRList, BRD2List, XBRD2List) are read after it has processed
            // these lines.
            ReadAllLines(readPath, out sawlines, Encoding.Default);
            AnalysisSaw(sawlines);

            // Holds the pattern list as it stands before reordering. The reassignments below give
            // the field new lists, and the last block uses this one to find each pattern's
            // original 1-based position.
            var PTNRListOld = PTNRList;
            var PTN2ListNew = new List<string>();


            var PNL2Datas = new List<object>();
            int index = 0;
            foreach (var baseActionItem in PNL2List)
            {
                index++;
                var sarr = baseActionItem.Split(',');
                dynamic obj = new ExpandoObject();
                var dict = (IDictionary<string, object>)obj;

                // Fields 1 to 6 of a PNL2 line become named keys that ConditionRuleCompare can
                // test. WorkpieceIndex is the 1-based line position, and the numbers in a PTNR
                // line are matched against it.
                dict["WorkDescription"] = sarr[1];
                dict["WorkMaterial"] = sarr[2];
                dict["WorkLength"] = sarr[3];
                dict["WorkWidth"] = sarr[4];
                dict["WorkQty"] = sarr[5];
                dict["WorkGrain"] = sarr[6];
                dict["WorkpieceIndex"] = index.ToString();

                // Fields from index 14 on become IMPBOX01, IMPBOX02 and so on, up to 99. A
                // 16-field line yields IMPBOX01 = field 14 and IMPBOX02 = field 15, then stops.
                for (int i = 1; i <= 99; i++)
                {
                    if (sarr.Length <= 13 + i) { break; }
                    dict.Add("IMPBOX" + i.ToString().PadLeft(2, '0'), sarr[13 + i]);
                }
                PNL2Datas.Add(obj);
            }

            // Rules are evaluated in ascending Seq, so the first matching rule decides. .Result
            // blocks until the service call completes.
            var orders = _elneLioAppService.GetPictureSeqConditionRule().Result;
            orders = orders.OrderBy(x => x.Seq).ToList();

            if (IrregularFocus || IrregularFirst)
            {
                List<(string ptn2, string ptnr)> result = new List<(string ptn2, string ptnr)>();

                // Pairs each PTN2 line with the PTNR line at the same position, so PTN2List needs
                // at least as many entries as PTNRList.
                for (int i = 0; i < PTNRList.Count; i++)
                {
                    string ptn2Value = PTN2List.ElementAt(i);
                    string ptnrValue = PTNRList.ElementAt(i);

                    result.Add((ptn2Value, ptnrValue));
                }

                // Groups pairs by the board number in field 1 of the PTN2 line and puts boards
                // with fewer patterns first. Groups of equal size keep their first-appearance
                // order because OrderBy is stable. Example: boards 1,1,2 become 2,1,1.
                result = result.GroupBy(x =>
                {
                    string ptnrValue = x.ptn2;
                    string ptrrValue = x.ptnr;
                    string[] ptn2Values = ptnrValue.Split(',');
                    string[] ptnrValues = ptrrValue.Split(',');
                    return ptn2Values[1];
                }).OrderBy(x => x.ToList().Count).SelectMany(group => group).ToList();


                PTN2List = result.Select(x => x.ptn2).ToList();
                PTNRList = result.Select(x => x.ptnr).ToList();

                // With IrregularFirst, matching patterns are also gathered at the front by the
                // loop below. The regrouping after the loop then pulls the rest of each board's
                // patterns up behind them.
                if (IrregularFirst)
                {
                    IrregularFocus = true;
                }
            }



            string lastBoardInfo = null;
            int lastBoardIndex = -1;
            int insertTemp = 0;
                // 把不规则件排到前面
                for (int i = 0; i < PTNRList.Count; i++)
                {
                    // ptn2对应的原材料板件索引
                    var ptn2arr = PTN2List.ElementAt(i).Split(',');
                    // ptnr对应的板件索引
                    var ptnarr = PTNRList.ElementAt(i).Split(',');
                    // Field 1 of the PTN2 line is a 1-based board number. Subtracting one gives
                    // the BRD2List index, which is also used to detect runs of patterns on the
                    // same board.
                    int boardIndex = Convert.ToInt32(ptn2arr[1]) - 1;
                    string boardInfo = BRD2List.ElementAt(boardIndex).Split(',')[1];

                bool isIrregularity = false;
                foreach (var ptnritem in ptnarr)
                    {
                        // Every digit run in the PTNR line that IsSurroundedByAsterisks rejects is
                        // taken as a workpiece index and looked up among the PNL2 records. The
                        // pattern counts as matching as soon as one such workpiece satisfies any
                        // rule.
                        var matches = Regex.Matches(PTNRList[i], @"\d+");
                        foreach (Match match in matches)
                        {
                            if (!IsSurroundedByAsterisks(PTNRList[i], match.Index, match.Length))
                            {
                                var PTND = PNL2Datas.Where(x => (string)((IDictionary<string, object>)x)["WorkpieceIndex"] == match.Value).FirstOrDefault();
                                IDictionary<string, object> dic = (IDictionary<string, object>)PTND;
                                foreach (var @item in orders)
                                {

                                    isIrregularity = ConditionRuleCompare(@item.ConditionRule, dic);


                                    if (isIrregularity)
                                        break;
                                }
                                if (isIrregularity)
                                    {

                                        break;
                                    }
                                }
                            }
                        if (isIrregularity)
                        {
                            break;
                        }
                    }
                if (isIrregularity && IrregularFocus)
                    {
                        // Matching pairs go in at insertTemp, just after the matching pairs placed
                        // so far, while other pairs are appended. Patterns A, B, C with only B and
                        // C matching come out as B, C, A, each written as its PTN2 line then its
                        // PTNR line.
                        PTN2ListNew.Insert(insertTemp, string.Join(",", ptn2arr));
                        insertTemp++;
                        PTN2ListNew.Insert(insertTemp, string.Join(",", ptnarr));
                        insertTemp++;
                    }
                    else if (isIrregularity && IrregularFirst)
                    {
                        if (lastBoardIndex == boardIndex)
                        {
                            PTN2ListNew.InsertBefore(lastBoardInfo, string.Join(",", ptnarr));
                            lastBoardInfo = string.Join(",", ptnarr);

                            PTN2ListNew.InsertBefore(lastBoardInfo, string.Join(",", ptn2arr));
                            lastBoardInfo = string.Join(",", ptn2arr);
                        }
                        else
                        {
                            PTN2ListNew.Add(string.Join(",", ptn2arr));
                            PTN2ListNew.Add(string.Join(",", ptnarr));
                        }
                    }
                    else
                    {
                        PTN2ListNew.Add(string.Join(",", ptn2arr));
                        PTN2ListNew.Add(string.Join(",", ptnarr));
                    }
                // lastBoardInfo keeps the PTN2 line of the first pattern in the current run of
                // same-board patterns.
                if (lastBoardIndex != boardIndex)
                    {
                        lastBoardInfo = string.Join(",", ptn2arr);
                    }
                    lastBoardIndex = boardIndex;
                }

            if (IrregularFirst)
            {
                List<(string ptn2, string ptnr)> result = new List<(string ptn2, string ptnr)>();
                // Rebuilds (PTN2, PTNR) pairs from the flat list. i is always odd on entry and is
                // bumped inside, so with four lines the iterations take indexes 0,1 then 2,3.
                for (int i = 1; i <= PTN2ListNew.Count; i++)
                {
                    string ptn2Value = "";
                    string ptnrValue = "";
                    if (i % 2 != 0)
                    {
                        ptn2Value = PTN2ListNew[i - 1];
                        ptnrValue = PTN2ListNew[(i = i + 1) - 1];
                    }
                    result.Add((ptn2Value, ptnrValue));
                }


                // GroupBy without ordering keeps boards in order of first appearance. The board of
                // the first matching pattern therefore leads, and all its patterns follow
                // together; for example, boards 3,5,3 become 3,3,5.
                result = result.GroupBy(x =>
                {
                    var ptn2Value = x.ptn2;
                    var ptnrValue = x.ptnr;
                    string[] ptn2Values = ptn2Value.Split(',');
                    string[] ptnrValues = ptnrValue.Split(',');
                    return ptn2Values[1];

                }).SelectMany(group => group).ToList();


                PTN2List = result.Select(x => x.ptn2).ToList();
                PTNRList=result.Select(x => x.ptnr).ToList();
                // The flat list is rebuilt from the regrouped pairs, alternating PTN2 and PTNR
                // lines as the writer below expects.
                PTN2ListNew.Clear();
                for (int i = 0; i < PTN2List.Count; i++)
                {
                    PTN2ListNew.Add(PTN2List[i]);
                    PTN2ListNew.Add(PTNRList[i]);
                }
            }


            var ExistingSawMapKeyValueLines = new List<string>();
            //生成新的方法文件
            bool temp1 = true, temp2 = true, temp3 = true;
            // The placeholder lines are replaced by the rebuilt lists. The temp flags make only
            // the first placeholder of each kind expand, and later copies are dropped.
            for (int i = 0; i < sawlines.Length; i++)
            {
                if (sawlines[i].Equals("PNL2Remove"))
                {
                    if (temp1)
                    {
                        ExistingSawMapKeyValueLines.AddRange(PNL2List);
                        temp1 = false;
                    }
                }
                else if (sawlines[i].Equals("xbrd2Remove"))
                {
                    if (temp2)
                    {
                        ExistingSawMapKeyValueLines.AddRange(XBRD2List);
                        temp2 = false;
                    }
                }
                else if (sawlines[i].Equals("ptnRemove"))
                {
                    if (temp3)
                    {
                        ExistingSawMapKeyValueLines.AddRange(PTN2ListNew);
                        temp3 = false;
                    }
                }
                else
                {
                    // The final line gets an empty line before it. A line starting with INFO4 gets
                    // one after it and ends the copy, so any lines after it are dropped.
                    if (i == sawlines.Length - 1)
                    {
                        ExistingSawMapKeyValueLines.Add("");
                        ExistingSawMapKeyValueLines.Add(sawlines[i]);
                    }
                    else if (sawlines[i].StartsWith("INFO4"))
                    {
                        ExistingSawMapKeyValueLines.Add(sawlines[i]);
                        ExistingSawMapKeyValueLines.Add("");
                        break;
                    }
                    else
                    {
                        ExistingSawMapKeyValueLines.Add(sawlines[i]);
                    }
                }
            }

            // 保持格式，写入顺序文件
            var path = outputPath;

            var clinelines = ExistingSawMapKeyValueLines.ToArray();
            // The file is written in GB2312 though it was read with Encoding.Default, then signed
            // in place after the write.
            WriteAllText(path, clinelines, Encoding.GetEncoding("GB2312"));
            ELTATO.DataSign.DataSignFactory.SignSawFile(path, false, false);

            if (IrregularFocus || IrregularFirst)
            {
                // The written file is parsed again so that PTNRList holds the final order before
                // the records are built.
                ReadAllLines(outputPath, out sawlines, Encoding.Default);
                AnalysisSaw(sawlines);
                var indexValue = PTNRListOld.Select((value, i) => new { Index = i + 1, Value = value }).ToList();
                // All existing picture records for the batch are deleted before new ones are
                // inserted, so the batch ends with one record per pattern in the new file.
                var TSPartsSawPictures = _TSPartsSawPicturesAppService.GetListAsync(new GetTSPartsSawPicturesInput { BatchNo = batchNo }).Result.Items;
                await _TSPartsSawPicturesAppService.BulkDeleteAsync(TSPartsSawPictures.ToList());

                List<TSPartsSawPictureCreateDto> TSPartsSawPictureCreateDtos = new List<TSPartsSawPictureCreateDto>();
                for (int i = 0; i < PTNRList.Count; i++)
                {
                    var PTNR = PTNRList[i];
                    // OldPlan is the 1-based position of the first identical line in the old list,
                    // so two identical PTNR lines both get the earlier position. Plan is the new
                    // position.
                    var oldSeq = indexValue.Where(x => x.Value == PTNR).FirstOrDefault().Index;
                    var newSeq = i + 1;
                    TSPartsSawPictureCreateDto TSPartsSawPictureCreateDto = new TSPartsSawPictureCreateDto();
                    // Runs stores only the source file name, not its directory.
                    TSPartsSawPictureCreateDto.Runs = Path.GetFileName(readPath);
                    TSPartsSawPictureCreateDto.BatchNo = batchNo;
                    TSPartsSawPictureCreateDto.OldPlan = oldSeq.ToString();
                    TSPartsSawPictureCreateDto.Plan = newSeq.ToString();
                    TSPartsSawPictureCreateDto.CreatedTime = DateTime.Now;
                    TSPartsSawPictureCreateDto.Status = Status.Write;
                    TSPartsSawPictureCreateDtos.Add(TSPartsSawPictureCreateDto);
                }
                var TSPartsSawPictureDtos = _objectMapper.Map<List<TSPartsSawPictureCreateDto>, List<TSPartsSawPictureDto>>(TSPartsSawPictureCreateDtos);
                await _TSPartsSawPicturesAppService.BulkInsertAsync(TSPartsSawPictureDtos);
            }
        }
    }
}
