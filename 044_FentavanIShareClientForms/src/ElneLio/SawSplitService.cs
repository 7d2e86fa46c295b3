/*
 * Splits SAW cutting-plan text files into new files that each keep only selected patterns,
 * optionally splitting stacked offcut entries into single-piece entries. SawFileSplitRequest
 * validates each request group's details, then hands them to SawSplit.Split. Split reads each
 * source file with retries, pulls out its XBRD2, PTN2 and PTNR lines, and rebuilds the PTN and
 * XBRD blocks. It holds all output in memory until every detail has been processed, then writes
 * and signs each file. The SplitResult carries a status flag (1 success, 0 failure), a message,
 * the last output path and the stacking-split records.
 */
using Fentavan.iShare.Client.Forms.Optimization.Services;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace ElneLio
{
    public class SawSplitService  
    {
        /// <summary>
        /// One SawSplit instance is shared by every call on this service; Split keeps its working
        /// state in locals, so only the instance fields are shared.
        /// </summary>
        private SawSplitService.SawSplit sawSplit = new  SawSplitService.SawSplit();

        /// <summary>
        /// Processes groups in order and stops at the first validation or split failure. Each
        /// group's Split result replaces the previous one, so on success the returned object
        /// describes only the last group. An empty dataList returns a fresh SplitResult that was
        /// never given a status here.
        /// </summary>
        public SplitResult SawFileSplitRequest(List<I_SawFileSplit> dataList, bool splitStacking = false)
        {

            var _sawSplitResult = new SplitResult();
            foreach (var d in dataList)
            {
                // Status and message are reset per group so an earlier group's values do not leak
                // into this one before Split replaces the result.
                _sawSplitResult.Status = 1;
                _sawSplitResult.ExceptionMsg = "";
                var originSawFilePath = d.SawPathStr;
                var sawFilePath = d.SplitSawPathStr;
                var index = 0;
                foreach (var item in d.Details)
                {
                    index++;
                    // The 1-based index makes the message name the failing detail, e.g. the third
                    // detail reports item 3. Validation returns before any file of this group is
                    // read.
                    var result = Fentavan.Utility.DataAnnotations.ValidationHelper.ValidateEntity(item);
                    if (!string.IsNullOrWhiteSpace(result.ErrorMessage))
                    {
                        _sawSplitResult.ExceptionMsg = $"第{index.ToString()}项：{result.ErrorMessage}";
                        _sawSplitResult.Status = 0;
                        return _sawSplitResult;
                    }
                }
                _sawSplitResult = sawSplit.Split(d.Details, originSawFilePath, sawFilePath, splitStacking);
                if (_sawSplitResult.Status != 1)
                {
                    // The failing group's PlanNo is appended to Split's message, and the loop
                    // stops, so later groups are not attempted.
                    _sawSplitResult.ExceptionMsg += $"【SAW名称 PlanNo：{d.SawPLAN}，拆分失败】：{ _sawSplitResult.ExceptionMsg};";
                    break;
                }
            }
            return _sawSplitResult;
        }

        public class SawSplit
        {
            public static string outputData = "";
            private string SawPathStr;
            private string SplitSawPathStr;
            private string XMESRequest;
            /// <summary>
            /// Retries File.ReadAllLines on IOException, such as a locked file, up to 30 attempts
            /// with a 500 ms pause between them, so it waits about 14.5 seconds before rethrowing
            /// the 30th failure. Other exception types are thrown at once.
            /// </summary>
            public void ReadAllLines(string filePath, out string[] resultStrs, Encoding encoding = null)
            {
                if (encoding == null)
                {
                    encoding = Encoding.Default;
                }
                int num = 0;
                while (true)
                {
                    try
                    {
                        num++;
                        resultStrs = File.ReadAllLines(filePath, encoding);
                        break;
                    }
                    catch (IOException)
                    {
                        if (num == 30)
                        {
                            throw;
                        }
                        Thread.Sleep(500);
                    }
                }
            }
            /// <summary>
            /// Write counterpart of ReadAllLines with the same 30-attempt, 500 ms retry on
            /// IOException. Encoding.Default is used when none is given.
            /// </summary>
            public void WriteAllLines(string filePath, List<string> values, Encoding encoding = null)
            {
                if (encoding == null)
                {
                    encoding = Encoding.Default;
                }
                int num = 0;
                while (true)
                {
                    try
                    {
                        num++;
                        File.WriteAllLines(filePath, values, encoding);
                        break;
                    }
                    catch (IOException)
                    {
                        if (num == 30)
                        {
                            throw;
                        }
                        Thread.Sleep(500);
                    }
                }
            }
            /// <summary>
            /// datas is read dynamically; each item must expose PlanNo, FileName, SawPathStr,
            /// Pictures and SplitSawPathStr. A missing member throws at runtime and is reported
            /// through the catch below. Any failure inside the per-item loop returns status 0
            /// before any file is written. Failures while writing or signing are not caught here
            /// and reach the caller.
            /// </summary>
            public SplitResult Split(dynamic datas, string SawPathStr, string SplitSawPathStr, bool splitStacking)
            {
                var _sawSplitResult = new SplitResult();
                var newSawDict = new Dictionary<string, List<string>>();
                var oldBrds = new List<string>(); /*原始BRD2*/
                var xBrds = new List<string>();/*原始XBRD2*/
                var ptn2Lines = new List<string>();/*原始PTN2*/
                var ptnrLines = new List<string>();/*原始PTNR*/
                var ptnLines = new List<string>();/*原始PTN2及PTNR*/


                var newXBrds = new List<string>();
                var newPtns = new List<string>();
                var patternPlanNo = ""; /*原始SAW名*/
                var originalFileName = "";
                var originalSawPath = "";
                var SplitStackingDict = new Dictionary<string, List<ExpandoObject>>();
                // The same dictionary instance is exposed in the result, so records added during
                // the loop appear in Data without a later copy.
                _sawSplitResult.Data.SplitStackingDict = SplitStackingDict;
                foreach (var item in datas)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(item.PlanNo))
                        {
                            _sawSplitResult.Status = 0;
                            _sawSplitResult.ExceptionMsg = "【SAW名称 PlanNo】：不能为空！";
                            return _sawSplitResult;
                        }
                        if (string.IsNullOrEmpty(item.FileName))
                        {
                            _sawSplitResult.Status = 0;
                            _sawSplitResult.ExceptionMsg = "【拆分文件名】：不能为空！";
                            return _sawSplitResult;
                        }

                        originalFileName = item.FileName;
                        // The check searches for ".saw" anywhere in the name, not only at the end.
                        // "plan" becomes "plan.saw", while "plan.saw.bak" is left unchanged.
                        if (originalFileName.IndexOf(".saw", StringComparison.OrdinalIgnoreCase) < 0)
                        {
                            originalFileName += ".saw";
                        }
                        patternPlanNo = item.PlanNo;
                        if (patternPlanNo.IndexOf(".saw", StringComparison.OrdinalIgnoreCase) < 0)
                        {
                            patternPlanNo += ".saw";
                        }

                        // A per-item source folder overrides the method argument; the chosen
                        // folder is combined with the normalised PlanNo to locate the source file.
                        if (!string.IsNullOrEmpty(item.SawPathStr))
                        {
                            originalSawPath = item.SawPathStr;
                        }
                        else
                        {
                            originalSawPath = SawPathStr;
                        }
                        // Pictures holds 1-based pattern numbers joined by underscores, e.g. "1_3"
                        // selects the first and third PTN2/PTNR pairs.
                        string[] ptnNumArr = item.Pictures.Split('_');
                        Encoding code = EncodingType.GetType(Path.Combine(originalSawPath, patternPlanNo));
                        string[] sawLines;
                        ReadAllLines(Path.Combine(originalSawPath, patternPlanNo), out sawLines, code);

                        xBrds.Clear();
                        oldBrds.Clear();
                        ptn2Lines.Clear();
                        ptnrLines.Clear();
                        ptnLines.Clear();
                        // Collected XBRD2, PTN2 and PTNR lines are replaced by marker strings so
                        // the rebuild loop can reinsert the regenerated blocks at the position of
                        // their first original line. PTN2 and PTNR lines also go into ptnLines in
                        // file order for the non-stacking path.
                        for (var i = 0; i < sawLines.Length; i++)
                        {
                            if (sawLines[i].StartsWith("XBRD2"))
                            {
                                xBrds.Add(sawLines[i]);
                                sawLines[i] = "xbrd2Remove";
                            }
                            else if (sawLines[i].StartsWith("BRD2"))
                            {
                                oldBrds.Add(sawLines[i]);
                            }
                            if (sawLines[i].StartsWith("PTN2"))
                            {
                                ptn2Lines.Add(sawLines[i]);
                                ptnLines.Add(sawLines[i]);
                                sawLines[i] = "ptnRemove";
                            }
                            if (sawLines[i].StartsWith("PTNR"))
                            {
                                ptnrLines.Add(sawLines[i]);
                                ptnLines.Add(sawLines[i]);
                                sawLines[i] = "ptnRemove";
                            }
                        }


                        bool xbrd2Removed = true;
                        bool ptnRemoved = true;
                        newPtns = new List<string>();
                        // newXBrds starts as a copy, so appended split entries and edited
                        // quantities never change xBrds, which the stacking loop keeps reading as
                        // the original lines.
                        newXBrds = new List<string>(xBrds); /*当前script文件内，需要复制一份新的XBRD*/
                        // Records are keyed by the raw FileName, before ".saw" is added; items
                        // sharing a FileName add to the same list.
                        if (!SplitStackingDict.ContainsKey(item.FileName))
                        {
                            SplitStackingDict.Add(item.FileName, new List<ExpandoObject>());
                        }
                        // Only patterns listed in Pictures are kept, in the order of Pictures; a
                        // number listed twice produces the pair twice, and unlisted patterns are
                        // dropped.
                        if (splitStacking)
                        {
                            for (var i = 0; i < ptnNumArr.Length; i++)
                            {
                                for (var j = 0; j < ptnrLines.Count; j++)
                                {
                                    //关联原始图案文件名称
                                    var ele = ptnNumArr[i];
                                    // Pattern j is matched by position: the j-th PTN2 line is
                                    // paired with the j-th PTNR line. Fewer PTN2 than PTNR lines
                                    // makes the index throw and the item fail.
                                    if (ele.Equals((j + 1).ToString()))
                                    {
                                        //计算ptn及XBrd定位信息的位移量
                                        var tmpPtn2Line = ptn2Lines[j];
                                        var ptnrLine = ptnrLines[j];

                                        // Angle brackets mark a stacked entry in the PTNR line;
                                        // without them the pair is copied unchanged.
                                        if (ptnrLine.Contains("<") && ptnrLine.Contains(">"))
                                        {
                                            //拆分一次堆叠,
                                            foreach (Match m in Regex.Matches(ptnrLine, @"X\d+!?"))
                                            {
                                                // Each token such as "X3!" refers to the 1-based
                                                // XBRD2 entry it names, here index 2 in xBrds; "!"
                                                // is a lock flag that is carried over to every
                                                // generated token.
                                                int tmpXbrdIndex = Convert.ToInt32(m.Value.Replace("!", "").Replace("X", "")) - 1;
                                                // The fourth comma field of the PTN2 line sets how
                                                // many single-piece entries are generated for each
                                                // referenced offcut.
                                                int widthIndex = Convert.ToInt32(tmpPtn2Line.Split(new string[] { ",", }, StringSplitOptions.None)[3]);
                                                var tmpXbrdLine = xBrds[tmpXbrdIndex];
                                                var staStr = "";
                                                for (var k = 0; k < widthIndex; k++)
                                                {
                                                    var lockStr = "";
                                                    if (m.Value.Contains("!"))
                                                    {
                                                        lockStr = "!";
                                                    }
                                                    // Both arrays are split afresh from the original
                                                    // line on every pass, so each new entry derives from
                                                    // the unmodified XBRD2 line. The edited original in
                                                    // newXBrds ends with its fifth field at the original
                                                    // value minus one, whatever the pass count.
                                                    var oldXBrdArr = tmpXbrdLine.Split(new string[] { ",", }, StringSplitOptions.None);
                                                    var newXBrdArr = tmpXbrdLine.Split(new string[] { ",", }, StringSplitOptions.None);
                                                    var oldOffcutName = oldXBrdArr[1];
                                                    // Pass k appends a three-digit suffix: name "OC7"
                                                    // becomes "OC7_001", "OC7_002" and so on, each with
                                                    // quantity field set to 1.
                                                    var newOffCutName = newXBrdArr[1] + "_" + (k + 1).ToString().PadLeft(3, '0');
                                                    newXBrdArr[1] = newOffCutName;
                                                    newXBrdArr[4] = "1";
                                                    oldXBrdArr[4] = (Convert.ToInt32(oldXBrdArr[4]) - 1).ToString();
                                                    newXBrds[tmpXbrdIndex] = string.Join(",", oldXBrdArr);
                                                    newXBrds.Add(string.Join(",", newXBrdArr));
                                                    //生成ptn字符串
                                                    if (k == 0)
                                                    {
                                                        // newXBrds.Count after the append is the 1-based
                                                        // number of the new entry. With four XBRD2 lines,
                                                        // width 3 and token "X2!", the passes yield "X5!<",
                                                        // ",X6!" and ",X7!>", giving "X5!<,X6!,X7!>".
                                                        staStr += string.Format("X{0}{1}<", newXBrds.Count, lockStr);
                                                    }
                                                    else if (k == 1 && k != widthIndex - 1)
                                                    {
                                                        staStr += string.Format(",X{0}{1}", newXBrds.Count, lockStr);
                                                    }
                                                    else if (k == widthIndex - 1)
                                                    {
                                                        staStr += string.Format(",X{0}{1}>", newXBrds.Count, lockStr);
                                                    }
                                                    else
                                                    {
                                                        staStr += string.Format(",X{0}{1}", newXBrds.Count, lockStr);
                                                    }
                                                    // Each record maps one generated single-piece entry
                                                    // back to its source offcut, using comma fields 10
                                                    // (Matgrid), 2 (length), 3 (width), 6 (thickness)
                                                    // and 4 (count). Convert throws on non-numeric
                                                    // fields, failing the item.
                                                    dynamic SplitStackingItem = new ExpandoObject();
                                                    SplitStackingItem.OldOffcutName = oldOffcutName;
                                                    SplitStackingItem.NewOffcutName = newOffCutName;
                                                    SplitStackingItem.OldOffcutIndex = tmpXbrdIndex;
                                                    // OldOffcutIndex is 0-based while NewOffcutIndex is
                                                    // the 1-based position used in the X tokens.
                                                    SplitStackingItem.NewOffcutIndex = newXBrds.Count;
                                                    SplitStackingItem.Matgrid = newXBrdArr[10];
                                                    SplitStackingItem.OffcutLength = Convert.ToDouble(newXBrdArr[2]);
                                                    SplitStackingItem.OffcutWidth = Convert.ToDouble(newXBrdArr[3]);
                                                    SplitStackingItem.OffcutThickness = Convert.ToInt32(newXBrdArr[6]);
                                                    SplitStackingItem.OffcutNum = Convert.ToInt32(newXBrdArr[4]);
                                                    //SplitStackingItem为一层，所以应记录到一个SAW名称SawFileName的键下
                                                    SplitStackingDict[item.FileName].Add(SplitStackingItem);
                                                }

                                                // Every token is wrapped in quotes so the
                                                // exact-token replace below cannot hit a prefix,
                                                // e.g. replacing X2 leaves X21 intact. The quotes
                                                // are then stripped. The match collection comes from
                                                // the line before any edits, so later tokens are
                                                // found in the already-edited line.
                                                ptnrLine = Regex.Replace(ptnrLine, @"(X\d+!?)", "'$1'");
                                                ptnrLine = ptnrLine.Replace("'" + m.Value + "'", staStr);
                                                ptnrLine = ptnrLine.Replace("'", "");
                                            }
                                        }
                                        newPtns.Add(tmpPtn2Line);
                                        newPtns.Add(ptnrLine);

                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without stacking every original PTN2/PTNR line is kept in file order
                            // and Pictures does not filter anything.
                            newPtns = ptnLines;
                            newXBrds = new List<string>(xBrds);/*当前script文件内，需要复制一份新的XBRD*/
                        }

                        // Rebuild pass: the first marker of each kind is replaced by its whole
                        // regenerated block and later markers are dropped. The last line is
                        // preceded by a blank line. Everything after an INFO4 line that is not the
                        // last line is discarded.
                        var newLines = new List<string>();
                        for (var i = 0; i < sawLines.Length; i++)
                        {
                            if (sawLines[i].Equals("xbrd2Remove"))
                            {
                                if (xbrd2Removed)
                                {
                                    newLines.AddRange(newXBrds);
                                    xbrd2Removed = false;
                                }
                            }
                            else if (sawLines[i].Equals("ptnRemove"))
                            {
                                if (ptnRemoved)
                                {
                                    newLines.AddRange(newPtns);
                                    ptnRemoved = false;
                                }
                            }
                            else if (i == sawLines.Length - 1)
                            {
                                newLines.Add("");
                                newLines.Add(sawLines[i]);
                            }
                            else
                            {
                                // Copying stops right after INFO4, so lines after it, including
                                // the last line, are not written.
                                if (sawLines[i].StartsWith("INFO4"))
                                {
                                    newLines.Add(sawLines[i]);
                                    break;
                                }
                                else
                                {
                                    newLines.Add(sawLines[i]);
                                }
                            }
                        }

                        string splitSawPath = "";
                        // A per-item output folder overrides the method argument, and the folder
                        // is created when missing. The file name is the normalised FileName, not
                        // the PlanNo.
                        if (!string.IsNullOrEmpty(item.SplitSawPathStr))
                        {
                            if (!Directory.Exists(Path.Combine(item.SplitSawPathStr)))
                            {
                                Directory.CreateDirectory(Path.Combine(item.SplitSawPathStr));
                            }
                            splitSawPath = Path.Combine(item.SplitSawPathStr, originalFileName);
                        }
                        else
                        {
                            if (!Directory.Exists(Path.Combine(SplitSawPathStr)))
                            {
                                Directory.CreateDirectory(Path.Combine(SplitSawPathStr));
                            }
                            splitSawPath = Path.Combine(SplitSawPathStr, originalFileName);
                        }
                        // Each item overwrites OutputPath, so the result reports only the last
                        // item's output file.
                        _sawSplitResult.Data.OutputPath = splitSawPath;
                        // Two items that resolve to the same output path make Add throw, which the
                        // catch turns into status 0 before anything is written.
                        newSawDict.Add(splitSawPath, newLines);

                    }
                    catch (Exception ex)
                    {
                        _sawSplitResult.Status = 0;
                        _sawSplitResult.ExceptionMsg = ex.Message;
                        return _sawSplitResult;
                    }
                }

                foreach (KeyValuePair<string, List<string>> entry in newSawDict)
                {
                    // The encoding is detected from the source file of the last processed item and
                    // reused for every output file.
                    Encoding code = EncodingType.GetType(Path.Combine(originalSawPath, patternPlanNo));
                    WriteAllLines(entry.Key, entry.Value, code);
                    int num = 0;
                    while (true)
                    {
                        try
                        {
                            num++;
                            // Signing is retried like the file helpers, 30 attempts 500 ms apart
                            // on IOException. The rethrown exception leaves the method after
                            // earlier files are already written.
                            ELTATO.DataSign.DataSignFactory.SignSawFile(entry.Key, false, false); // 签名新生成的文件
                            break;
                        }
                        catch (IOException)
                        {
                            if (num == 30)
                            {
                                throw;
                            }
                            Thread.Sleep(500);
                        }
                    }
                }
                // Success is set only after every file has been written and signed.
                _sawSplitResult.Status = 1;
                return _sawSplitResult;
            }
        }
    }
}
