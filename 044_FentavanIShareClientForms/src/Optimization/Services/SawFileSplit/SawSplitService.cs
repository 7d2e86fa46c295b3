/*
 * Splits SAW text files into new SAW files, one per detail entry, and signs each result.
 * SawFileSplitRequest checks every detail of a group with data annotations, then hands the group
 * to SawSplit.Split. Split reads each source file with retries and pulls out its XBRD2, PTN2 and
 * PTNR lines. It then rebuilds the text with those lines regrouped, or with only the pattern pairs
 * picked by the Pictures field. All outputs are held in memory and written only after every detail
 * has been built, then each written file is signed.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Text;
using Fentavan.Utility.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.Services.SawFileSplit
{
    public class SawSplitService
    {
        /// <summary>
        /// One splitter instance is kept for the service's lifetime and reused for every group that
        /// SawFileSplitRequest processes.
        /// </summary>
        private SawSplit sawSplit = new SawSplit();

        public class SawSplit
        {
            public static string outputData = "";
            private string SawPathStr;
            private string SplitSawPathStr;

            private string XMESRequest;


            /// <summary>
            /// Retries the whole read only on IOException, such as a file still locked by another
            /// process. Any other exception leaves at once, and after the 30th failed try the last
            /// IOException is rethrown. With 29 pauses of 500 ms, the longest wait before giving up
            /// is about 14.5 seconds.
            /// </summary>
            public void ReadAllLines(string filePath, out string[] resultStrs, System.Text.Encoding encoding = null)
            {
                if (encoding == null)
                {
                    // A null encoding argument falls back to the platform default code page.
                    encoding = System.Text.Encoding.Default;
                }

                int i = 0;
                while (true)
                {
                    try
                    {
                        i++;
                        resultStrs = System.IO.File.ReadAllLines(filePath, encoding);
                        break;
                    }
                    catch (System.IO.IOException)
                    {
                        if (i == 30)
                            throw;
                        System.Threading.Thread.Sleep(500);
                    }
                }
            }

            /// <summary>
            /// Uses the same retry pattern as ReadAllLines: up to 30 attempts 500 ms apart,
            /// retrying only on IOException. The target file is replaced with the given lines each
            /// time.
            /// </summary>
            public void WriteAllLines(string filePath, List<string> values, System.Text.Encoding encoding = null)
            {
                if (encoding == null)
                {
                    encoding = System.Text.Encoding.Default;
                }

                int i = 0;
                while (true)
                {
                    try
                    {
                        i++;
                        System.IO.File.WriteAllLines(filePath, values, encoding);
                        break;
                    }
                    catch (System.IO.IOException)
                    {
                        if (i == 30)
                            throw;
                        System.Threading.Thread.Sleep(500);
                    }
                }
            }

            /// <summary>
            /// Returns at the first detail that fails validation or throws, with Status 0 and the
            /// message, and in that case nothing has been written. Status 1 is set only after every
            /// file has been written and signed. Exceptions thrown while writing or signing are not
            /// caught here and pass to the caller.
            /// </summary>
            public SplitResult Split(dynamic datas, string SawPathStr, string SplitSawPathStr, bool splitStacking)
            {
                SplitResult result = new SplitResult();
                Dictionary<string, List<string>> fileList = new Dictionary<string, List<string>>();
                //声明变量
                string fileName = "";
                string sawName = "";

                string outputPath = "";
                Dictionary<string, List<ExpandoObject>> SplitStackingDict = new Dictionary<string, List<ExpandoObject>>();
                // The dictionary is exposed on the result before the loop, so entries added per
                // FileName below show up on result.Data.
                result.Data.SplitStackingDict = SplitStackingDict;
                foreach (dynamic data in datas)
                {
                    List<string> xbrd2List = new List<string>();
                    List<string> xbrd2FixList = new List<string>();
                    List<string> ptn2ptnRList1 = new List<string>();
                    List<string> ptn2ptnRList2 = new List<string>();
                    List<string> ptn2ptnRList = new List<string>();
                    try
                    {
                        if (String.IsNullOrEmpty(data.PlanNo))
                        {
                            result.Status = 0;
                            result.ExceptionMsg = "【SAW名称 PlanNo】：不能为空！";
                            return result;
                        }
                        if (String.IsNullOrEmpty(data.FileName))
                        {
                            result.Status = 0;
                            result.ExceptionMsg = "【拆分文件名】：不能为空！";
                            return result;
                        }
                        fileName = data.FileName;
                        // The check only looks for ".saw" anywhere in the name, ignoring case. So
                        // "A" becomes "A.saw", while "A.SAW" or "A.sawx" are left unchanged.
                        if (fileName.IndexOf(".saw", StringComparison.OrdinalIgnoreCase) < 0)
                        {
                            fileName = fileName + ".saw";
                        }

                        sawName = data.PlanNo;
                        if (sawName.IndexOf(".saw", StringComparison.OrdinalIgnoreCase) < 0)
                        {
                            sawName = sawName + ".saw";
                        }

                        // A per-detail source folder takes priority over the group-level
                        // SawPathStr passed in.
                        if (!String.IsNullOrEmpty(data.SawPathStr))
                        {
                            outputPath = data.SawPathStr;
                        }
                        else
                        {
                            outputPath = SawPathStr;
                        }

                        // Pictures holds underscore-separated 1-based pattern numbers, used only
                        // when splitStacking is on.
                        string[] all = data.Pictures.Split('_');

                        // The source file's encoding is detected first, so the read and the later
                        // write both use it.
                        var encoding = EncodingType.GetType(Path.Combine(outputPath, sawName));
                        string[] text = null;
                        ReadAllLines(Path.Combine(outputPath, sawName), out text, encoding);
                        // This first pass moves XBRD2, PTN2 and PTNR lines into their lists and
                        // leaves marker strings in their places. The second pass then knows where
                        // each block first appeared.
                        for (int i = 0; i < text.Length; i++)
                        {
                            if (text[i].StartsWith("XBRD2"))
                            {
                                xbrd2List.Add(text[i]);
                                text[i] = "xbrd2Remove";
                            }
                            else if (text[i].StartsWith("BRD2"))
                            {
                                xbrd2FixList.Add(text[i]);
                            }

                            // A PTN2 line goes both to its own list and to the combined list,
                            // which keeps PTN2 and PTNR lines in file order.
                            if (text[i].StartsWith("PTN2"))
                            {
                                ptn2ptnRList2.Add(text[i]);
                                ptn2ptnRList.Add(text[i]);
                                text[i] = "ptnRemove";
                            }

                            if (text[i].StartsWith("PTNR"))
                            {
                                ptn2ptnRList1.Add(text[i]);
                                ptn2ptnRList.Add(text[i]);
                                text[i] = "ptnRemove";
                            }
                        }

                        bool isPtnList = true;
                        bool isXBRDList = true;
                        List<string> ptnList = new List<string>();
                        List<string> xBRDList = new List<string>(xbrd2List);
                        // Each distinct FileName gets one empty list. A repeated FileName keeps
                        // its existing entry instead of throwing.
                        if (!SplitStackingDict.ContainsKey(data.FileName))
                        {
                            SplitStackingDict.Add(data.FileName, new List<ExpandoObject>());
                        }
                        if (splitStacking)
                        {
                            // Pairs PTN2 and PTNR lines by position. With Pictures "2_1" and three
                            // PTNR lines, ptnList becomes PTN2[1], PTNR[1], PTN2[0], PTNR[0].
                            // Numbers with no matching PTNR line are ignored. If there are fewer
                            // PTN2 than PTNR lines, the PTN2 lookup goes out of range and the
                            // catch below reports it as a failure.
                            for (int i = 0; i < all.Length; i++)
                            {
                                for (int o = 0; o < ptn2ptnRList1.Count; o++)
                                {
                                    if (all[i].Equals((o + 1).ToString()))
                                    {
                                        string mm = ptn2ptnRList2[o];
                                        string bb = ptn2ptnRList1[o];
                                        ptnList.Add(mm);
                                        ptnList.Add(bb);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without stacking, all pattern lines are kept in their original
                            // order.
                            ptnList = ptn2ptnRList;
                            xBRDList = new List<string>(xbrd2List);
                        }

                        List<string> data3 = new List<string>();
                        // Only the first XBRD2 marker and the first pattern marker are replaced by
                        // their whole block; later markers are dropped. So each block appears
                        // once, where its first line stood.
                        for (int i = 0; i < text.Length; i++)
                        {
                            if (text[i].Equals("xbrd2Remove"))
                            {
                                if (isXBRDList)
                                {
                                    data3.AddRange(xBRDList);
                                    isXBRDList = false;
                                }
                            }
                            else if (text[i].Equals("ptnRemove"))
                            {
                                if (isPtnList)
                                {
                                    data3.AddRange(ptnList);
                                    isPtnList = false;
                                }
                            }
                            else if (i == text.Length - 1)
                            {
                                data3.Add("");
                                data3.Add(text[i]);
                            }
                            else
                            {
                                // Output stops after the first INFO4 line that is not the last
                                // line, so every line after it is left out.
                                if (text[i].StartsWith("INFO4"))
                                {
                                    data3.Add(text[i]);
                                    break;
                                }
                                else
                                {
                                    data3.Add(text[i]);
                                }
                            }

                        }

                        string filePath = "";
                        // A per-detail target folder overrides the group-level one, and it is
                        // created if missing.
                        if (!String.IsNullOrEmpty(data.SplitSawPathStr))
                        {
                            if (!Directory.Exists(Path.Combine(data.SplitSawPathStr)))
                            {
                                Directory.CreateDirectory(Path.Combine(data.SplitSawPathStr));
                            }
                            filePath = Path.Combine(data.SplitSawPathStr, fileName);
                        }
                        else
                        {
                            if (!Directory.Exists(Path.Combine(SplitSawPathStr)))
                            {
                                Directory.CreateDirectory(Path.Combine(SplitSawPathStr));
                            }
                            filePath = Path.Combine(SplitSawPathStr, fileName);
                        }

                        // OutputPath is overwritten on each detail, so after a run it holds the
                        // last detail's target path.
                        result.Data.OutputPath = filePath;
                        // Two details that resolve to the same target path make Add throw, and the
                        // catch turns that into a failed result.
                        fileList.Add(filePath, data3);
                    }
                    catch (Exception e)
                    {
                        result.Status = 0;
                        result.ExceptionMsg = e.Message;
                        return result;
                    }
                }

                //循环写入SAW文件
                foreach (var item in fileList)
                {
                    // The encoding comes from the source path held in outputPath and sawName,
                    // which keep the values set by the last detail in the loop above.
                    var encoding = EncodingType.GetType(Path.Combine(outputPath, sawName));
                    WriteAllLines(item.Key, item.Value, encoding);
                    int i = 0;
                    // Signing is retried on IOException the same way as the file helpers: at most
                    // 30 attempts, 500 ms apart.
                    while (true)
                    {
                        try
                        {
                            i++;
                            ELTATO.DataSign.DataSignFactory.SignSawFile(item.Key, false, false);
                            break;
                        }
                        catch (System.IO.IOException)
                        {
                            if (i == 30)
                                throw;
                            System.Threading.Thread.Sleep(500);
                        }
                    }
                }

                result.Status = 1;
                return result;

            }
        }
        /// <summary>
        /// Processes the groups in order and stops at the first failure. Files written for earlier
        /// groups are left on disk. With an empty list, the freshly built SplitResult is returned
        /// as it is.
        /// </summary>
        public SplitResult SawFileSplitRequest(List<I_SawFileSplit> dataList, bool splitStacking = false)
        {
            SplitResult result = new SplitResult();
            foreach (var tempData in dataList)
            {
                // The status and message are reset for each group, but the result object is then
                // replaced by the one Split returns.
                result.Status = 1;
                result.ExceptionMsg = "";
                string SawPathStr = tempData.SawPathStr;
                string SplitSawPathStr = tempData.SplitSawPathStr;

                int i = 0;
                //对于新增List数据使用DataAnnotation
                foreach (var data3 in tempData.Details)
                {
                    i++;
                    Fentavan.Utility.DataAnnotations.EntityValidationResult rs = ValidationHelper.ValidateEntity(data3);
                    if (!String.IsNullOrWhiteSpace(rs.ErrorMessage))
                    {
                        result.ExceptionMsg = "第" + i + "项：" + rs.ErrorMessage;
                        result.Status = 0;
                        return result;
                    }
                }

                // Validation passes for the whole group before anything is read or written.
                result = sawSplit.Split(tempData.Details, SawPathStr, SplitSawPathStr, splitStacking);
                // On failure, the message is prefixed with the group's SawPLAN so the caller can
                // tell which plan failed, and the remaining groups are skipped.
                if (result.Status != 1)
                {
                    if (result.ExceptionMsg != result.ExceptionMsg)
                    {
                        result.ExceptionMsg = result.ExceptionMsg + string.Format("【SAW名称 PlanNo：{0}，拆分失败】：{1};", tempData.SawPLAN, result.ExceptionMsg);
                    }
                    else
                    {
                        result.ExceptionMsg = string.Format("【SAW名称 PlanNo：{0}，拆分失败】：{1};", tempData.SawPLAN, result.ExceptionMsg);
                    }

                    return result;
                }
            }

            return result;
        }
    }
}
