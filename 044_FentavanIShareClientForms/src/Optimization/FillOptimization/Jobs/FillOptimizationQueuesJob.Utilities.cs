/*
 * Helpers for the fill-optimization queue job: file reads and writes that retry, shallow copies of
 * dynamic rows, writing an optimization log record through the log service, bracket-structure
 * checks on pattern strings, and splitting a saw file's lines into lists by line prefix.
 * AnalysisMatSaw returns nothing; it fills instance fields of the job and resets them at the start
 * of each call, so they describe the last file analysed. The two OffcutExistsTrun overloads walk
 * nested bracket groups with a stack. They recursively strip groups that lack the offcut text and
 * decide by whether the count of '(' is odd.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using ELTATO.Utility;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization.FillOptimizationLogs;
using Fentavan.Optimization.FillOptimizationQueues;
using Fentavan.SalesOrder.Parts;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using Quartz;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Jobs
{
   
    /// <summary>
    /// 补锯优化队列处理Job
    /// </summary>
    public partial class FillOptimizationQueuesJob : IJob
    {
        /// <summary>
        /// Retries File.ReadAllLines on IOException up to 30 attempts, sleeping 500 ms between
        /// them, so a locked file has about 14.5 s (29 waits) to be released before the 30th
        /// failure is rethrown. Other exception types propagate on the first attempt, and the
        /// calling thread is blocked while it waits.
        /// </summary>
        public  void ReadAllLines(string filePath, out string[] resultStrs, Encoding encoding = default(Encoding))
        {
            // A null encoding, which is also the parameter's default, falls back to
            // Encoding.Default, the platform default encoding.
            if (encoding == null) encoding = Encoding.Default;
            int i = 0;
            while (true)
            {
                try
                {
                    i++;
                    resultStrs = File.ReadAllLines(filePath, encoding);
                    break;
                }
                catch (IOException)
                {
                    // Only the 30th failed attempt rethrows, and it keeps the original IOException
                    // and its stack trace.
                    if (i == 30)
                    {
                        throw;
                    }
                    Thread.Sleep(500);
                    continue;
                }

            }
        }
        /// <summary>
        /// Uses the same retry rule as ReadAllLines. Each element of values is written as one line
        /// and the file is overwritten, with up to 30 attempts 500 ms apart before the last
        /// IOException is rethrown.
        /// </summary>
        public  void WriteAllText(string filePath, string[] values, Encoding encoding = default(Encoding))
        {
            if (encoding == null) encoding = Encoding.Default;
            int i = 0;
            while (true)
            {
                try
                {
                    i++;
                    File.WriteAllLines(filePath, values, encoding);
                    break;
                }
                catch (IOException)
                {
                    if (i == 30)
                    {
                        throw;
                    }
                    Thread.Sleep(500);
                    continue;
                }

            }
        }
        /// <summary>
        /// Makes a new ExpandoObject with the same keys and values as item. Values are copied as
        /// references, so nested objects stay shared with the source. item must expose
        /// IDictionary&lt;string, object&gt;, as ExpandoObject does; otherwise mydata is null and
        /// reading Keys throws.
        /// </summary>
        private  dynamic Clone(dynamic item)
        {
            dynamic result= new System.Dynamic.ExpandoObject();
            var mydata = item as IDictionary<string, object>;
            var datarow = result as IDictionary<string, object>;
            foreach (string key in mydata.Keys)
            {
                datarow[key] = mydata[key];

            }
            return result;
        }
        /// <summary>
        /// Applies the same shallow key-by-key copy to each element, giving a new list in the same
        /// order whose rows can be changed without touching the source rows. Every element must be
        /// dictionary-backed like ExpandoObject.
        /// </summary>
        private List<dynamic> CloneList(List<dynamic> list)
        {

            List<dynamic> objectlist = new List<dynamic>();
            foreach (var obj in list)
            {
                dynamic result = new System.Dynamic.ExpandoObject();
                var mydata = obj as IDictionary<string, object>;
                var datarow = result as IDictionary<string, object>;
                foreach (string key in mydata.Keys)
                {
                    datarow[key] = mydata[key];

                }
                objectlist.Add(result);
            }
            return objectlist;
        }

        /// <summary>
        /// Builds one log record from the queue entry's plan, file, rate, state and fill flags,
        /// plus the counts in logRecord, then awaits the log service's CreateAsync. span defaults
        /// to 0 rather than null, so a call without timings still stores an elapsed time of 0.
        /// </summary>
        private async System.Threading.Tasks.Task WriteOptimizeLog(FillOptimizationQueueDto fillOptimizationQueue,string exceptionMsg, LogRecord logRecord, DateTime? startTime = null, DateTime? endTime = null, double? span = 0)
        {

            FillOptimizationLogCreateDto record = new FillOptimizationLogCreateDto();
            record.PlanNo = fillOptimizationQueue.PlanNo;
            record.FileName = fillOptimizationQueue.FileName;
            record.UtilizationRate = fillOptimizationQueue.UtilizationRate;
            record.ExceptionMsg = exceptionMsg;
            record.OptimizeState = fillOptimizationQueue.OptimizeState;
            record.IsFillCPart = fillOptimizationQueue.IsFillCPart;
            record.IsFillStandard = fillOptimizationQueue.IsFillStandard;
            record.IsFillStrip = fillOptimizationQueue.IsFillStrip;
            record.StartOptimizateTime = startTime;
            record.EndOptimizateTime = endTime;
            record.OptimizateTime = span;
            // Null counts and utilization values in logRecord are stored as 0, so the record
            // carries no nulls for these fields.
            record.FillCPartNum = logRecord.FillCPartNum ?? 0;
            record.FillStripNum = logRecord.FillStripNum ?? 0;
            record.FillStandardNum = logRecord.FillStandardNum ?? 0;
            record.BoardsUtilizationFillAfter = logRecord.BoardsUtilizationFillAfter ?? 0;
            record.BoardsUtilizationDIF = logRecord.BoardsUtilizationDIF ?? 0;
            await _fillOptimizationLogsAppService.CreateAsync(record);
        }

       
        /// <summary>
        /// True only for an opener and closer of the same kind; "(]" or ")(" give false.
        /// </summary>
        private bool IsCouple(char left, char right)
        {
            if (left == '(' && right == ')') return true;
            if (left == '[' && right == ']') return true;
            if (left == '{' && right == '}') return true;
            return false;
        }
        /// <summary>
        /// Scans the pattern with one stack of bracket characters and one of their start positions.
        /// At each matched closer it takes the enclosed group's text. A group without offcut is
        /// removed and the scan restarts on the shorter string. An offcut group that closes the
        /// outermost level decides the result: true when ptnr has an odd number of '('. A
        /// mismatched closer, or a closer with nothing open, gives false.
        /// </summary>
        private bool OffcutExistsTrun(string ptnr,string offcut, string matgrid, int trunNum = 0)
        {
            Stack<int> indexDataSource = new Stack<int>();
            Stack<char> datasource = new Stack<char>();
            for (int i = 0; i < ptnr.Length; i++)
            {
                var ch = ptnr[i];
                switch (ch)
                {
                    case '(':
                    case '[':
                    case '{':
                        datasource.Push(ch);
                        indexDataSource.Push(i);
                        break;
                    case ')':
                    case ']':
                    case '}':
                        if (datasource.Count > 0)
                        {
                            //当前栈顶
                            var popIndex = indexDataSource.Peek();
                            var end = i;
                            var cpop = datasource.Peek();
                            if (IsCouple(cpop, ch))
                            {
                                datasource.Pop();
                                indexDataSource.Pop();
                                //判断最后一个正确的膜a()是否是条形料头
                                var eleement = ptnr.Substring(popIndex, end - popIndex + 1);
                                // Worked example with offcut "c": "((x)(c))" first closes "(x)",
                                // which lacks "c", so it is removed and the scan restarts on
                                // "((c))". There the inner "(c)" leaves the stack non-empty, so
                                // the scan goes on. The outer "((c))" has two '(' and returns
                                // false.
                                if (eleement.Contains(offcut))
                                {
                                    if (indexDataSource.Count <= 0)
                                    {
                                        if (matgrid.Equals("1"))
                                        {
                                            if (ptnr.ToArray().Where(x => x == '(').ToList().Count % 2 != 0)
                                            {
                                                return true;
                                            }
                                            else
                                            {
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            if (ptnr.ToArray().Where(x => x == '(').ToList().Count % 2 != 0)
                                            {
                                                return true;
                                            }
                                            else
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // IndexOf finds the first occurrence of the group's text,
                                    // which can be an earlier identical group rather than the one
                                    // just closed. Either way the string loses that text and is
                                    // rescanned from index 0.
                                    ptnr = ptnr.Remove(ptnr.IndexOf(eleement), eleement.Length);
                                    return OffcutExistsTrun(ptnr, offcut, matgrid, trunNum);
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                        // Reached when an offcut group closes inside another group; the scan
                        // continues so the enclosing group gets examined.
                        break;

                }


            }
            // Reached only when no closer returned, for example a pattern without brackets or one
            // whose groups were all removed. "(x)" with offcut "c" is stripped to "" and returns
            // true here, while an opener left unclosed gives false.
            if (datasource.Count <= 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Works like the four-argument overload, but the first outermost group containing offcut
        /// triggers a second pass with ClearFinish set. On that pass, the first group containing
        /// offcut, at any depth, ends the scan. If boardExclamation is true and the '(' count is
        /// even, "()" is appended to ptnr, which adds one '(' before the parity test. Groups
        /// without offcut are still removed and rescanned.
        /// </summary>
        private bool OffcutExistsTrun(string ptnr, string offcut, string matgrid,bool boardExclamation, int trunNum = 0,bool ClearFinish=false)
        {
            Stack<int> indexDataSource = new Stack<int>();
            Stack<char> datasource = new Stack<char>();
            for (int i = 0; i < ptnr.Length; i++)
            {
                var ch = ptnr[i];
                switch (ch)
                {
                    case '(':
                    case '[':
                    case '{':
                        datasource.Push(ch);
                        indexDataSource.Push(i);
                        break;
                    case ')':
                    case ']':
                    case '}':
                        if (datasource.Count > 0)
                        {
                            //当前栈顶
                            var popIndex = indexDataSource.Peek();
                            var end = i;
                            var cpop = datasource.Peek();
                            if (IsCouple(cpop, ch))
                            {
                                datasource.Pop();
                                indexDataSource.Pop();
                                //判断最后一个正确的膜a()是否是条形料头
                                var eleement = ptnr.Substring(popIndex, end - popIndex + 1);
                                if (eleement.Contains(offcut))
                                {
                                    // Example with offcut "c" and boardExclamation true: "((c))"
                                    // first reaches the outer group and recurses. On the second
                                    // pass the inner "(c)" arrives here; the count 2 is not above
                                    // 2, so nothing is removed. 2 is even, so ptnr becomes
                                    // "((c))()", and its three '(' make the result true.
                                    if (ClearFinish)
                                    {
                                        ClearFinish = false;
                                        var leftCountBefore = ptnr.ToArray().Where(x => x == '(').ToList().Count;
                                        string ptnrreplace = ptnr;
                                        // ptnrreplace is used only for this recount; ptnr itself
                                        // keeps the group.
                                        if (leftCountBefore > 2)
                                        {
                                            ptnrreplace = ptnr.Remove(ptnr.IndexOf(eleement), eleement.Length);
                                        }
                                        leftCountBefore = ptnrreplace.ToArray().Where(x => x == '(').ToList().Count;
                                        // With boardExclamation false this branch leaves ptnr
                                        // unchanged, and the result is just the parity of the
                                        // original '(' count.
                                        if (boardExclamation)
                                        {
                                            if(leftCountBefore%2==0)
                                            ptnr += "()";
                                        }
                                       
                                    }
                                    else
                                    {
                                        // On the first pass an offcut group still nested inside
                                        // another is passed over. break leaves only the switch, so
                                        // the for loop keeps scanning toward the enclosing group.
                                        if (indexDataSource.Count > 0)
                                        {
                                            break;
                                        }
                                        if (!ClearFinish)//当拼料里生成under模式时，检查下模块是否需要生成吸取余料的模块
                                        {
                                            // The second pass rescans the unmodified ptnr from
                                            // index 0 with ClearFinish true, so the first offcut
                                            // group to close there is handled by the ClearFinish
                                            // branch.
                                            return OffcutExistsTrun(ptnr, offcut, matgrid, boardExclamation, trunNum, true);
                                        }
                                    }
                                    if (matgrid.Equals("1"))
                                    {
                                        if (ptnr.ToArray().Where(x => x == '(').ToList().Count % 2 != 0)
                                        {
                                            return true;
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        if (ptnr.ToArray().Where(x => x == '(').ToList().Count % 2 != 0)
                                        {
                                            return true;
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                }
                                else
                                {
                                    // Removing a non-offcut group passes ClearFinish through
                                    // unchanged, so a second pass stays a second pass after the
                                    // restart.
                                    ptnr = ptnr.Remove(ptnr.IndexOf(eleement), eleement.Length);
                                    return OffcutExistsTrun(ptnr, offcut, matgrid, boardExclamation, trunNum, ClearFinish);
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }

                }


            }
            if (datasource.Count <= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sorts a saw file's lines into per-prefix lists and replaces every PNL2 line in the
        /// caller's array with "PNL2Remove", modifying the array in place. It then records, for
        /// each PNL2 line by its 0-based position, which parts are stripes or C parts, in
        /// UsedPartIndexList.
        /// </summary>
        public void AnalysisMatSaw(string[] sawlines)
        {
            // Every list is recreated on each call, so nothing carries over from a previous file.
            // INFO4 stays "" if the file has no INFO4 line.
            SawWorkpieceViewModels = new List<dynamic>();
            BRD2List = new List<string>();
            XBRD2List = new List<string>();
            PNL2List = new List<string>();
            PTN2List = new List<string>();
            PTNRList = new List<string>();
            PTNList = new List<string>();
            INFO4 = "";
            UsedPartIndexList = new List<CutritePartInfoDetail>();
            int index = -1;
            for (int i = 0; i < sawlines.Length; i++)
            {
                if (sawlines[i].StartsWith("XBRD2"))
                {
                    XBRD2List.Add(sawlines[i]);
                }
                else
                if (sawlines[i].StartsWith("BRD2"))
                {
                    BRD2List.Add(sawlines[i]);
                }
               
                // The PNL2 line is saved before its array entry is overwritten, so PNL2List keeps
                // the original text while the array afterwards holds the marker.
                if (sawlines[i].StartsWith("PNL2")) {
                    PNL2List.Add(sawlines[i]);
                    sawlines[i] = "PNL2Remove";
                }
                    
                if (sawlines[i].StartsWith("PTN2"))
                {
                    // PTN2 and PTNR lines also both go into PTNList, keeping their relative order
                    // from the file.
                    PTN2List.Add(sawlines[i]);
                    PTNList.Add(sawlines[i]);
                }
                  
                if (sawlines[i].StartsWith("PTNR"))
                {
                    PTNRList.Add(sawlines[i]);
                    PTNList.Add(sawlines[i]);
                }
                if (sawlines[i].StartsWith("INFO4"))
                {
                    // If several INFO4 lines exist, the last one is kept.
                    INFO4= sawlines[i];
                }
            }
            foreach (var pnl in PNL2List)
            {
                // index counts PNL2 lines only, starting at 0, so PartId is a position in
                // PNL2List, not a line number in the file.
                index = index + 1;
                foreach (var item in pnl.Split(',').ToList())
                {
                    // Each comma field containing "条子" adds its own Stripe entry, so one panel can
                    // yield several.
                    if (item.Contains("条子"))
                    {
                        CutritePartInfoDetail cutritePart = new CutritePartInfoDetail() { PartId = index, PartType = PartfillType.Stripe };
                        UsedPartIndexList.Add(cutritePart);
                    }
                }
                // A panel gets at most one Cpart entry: the first view model whose UPI equals a
                // whole comma field adds it, and break stops the search. Example: PNL2List
                // "PNL2,a,条子1,条子2" and "PNL2,b" with a view model whose UPI is "b" give (0,
                // Stripe), (0, Stripe), (1, Cpart).
                foreach (var item in SawWorkpieceWriteViewModels)
                {
                    if (pnl.Split(',').ToList().Contains(item.UPI))
                    {
                        CutritePartInfoDetail cutritePart = new CutritePartInfoDetail() { PartId = index, PartType = PartfillType.Cpart };
                        UsedPartIndexList.Add(cutritePart);
                        break;
                    }
                }
            }
        }
    }
}
