/*
 * Reads a saw file's lines and sorts them by prefix into board lines (BRD2), part lines (PNL2),
 * pattern lines (PTN2, PTNR) and the INFO4 line. Each PTNR pattern is then scored by how much of
 * its boards' area the parts it lists cover. The lists filled by AnalysisSaw are shared instance
 * state. AnalysisPicture reads them and lowers part quantities in PNL2List for patterns that meet
 * the chosen test. ExportCsv later turns the PNL2 lines into CSV rows laid out by column numbers
 * read from a UPX file. PictureUtilizationPass runs read, parse and score in the order they depend
 * on, and ExportCsv has no part data until AnalysisSaw has run.
 */
using CsvHelper;
using CsvHelper.Configuration;
using ELTATO.Helpers;
using Fentavan.Utility.IO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Fentavan.iShare.Client.Forms.Optimization.Services.SplitSaw
{
    public class PictureUtilizationPassService
    {
        private string InitialDirectory = "C:\\";
        private List<dynamic> SawWorkpieceViewModels = new List<object>();
        private List<dynamic> SawWorkpieceViewModelsTemp = new List<object>();
        private List<dynamic> SawWorkpieceWriteViewModels = new List<object>();
        private List<dynamic> CsvWorkpieceViewModelsTemp = new List<object>();
        private List<dynamic> CsvWorkpieceViewModels;
        private DataTable CsvDatatable;
        private string[] sawlines;
        private string[] csvlines;
        private string INFO4 = "";
        private string csvFileFullName;
        private string sawFileFullName;
        private string sawFileName;
        private string csvFileName;
        /// <summary>
        /// Part lines in file order; AnalysisPicture lowers their quantity field in place and
        /// ExportCsv writes them out, so the export sees those changes.
        /// </summary>
        private List<string> BRD2List;
        private List<string> XBRD2List;
        private List<string> PNL2List;
        private List<string> PTN2List;
        private List<string> PTNRList;
        private List<string> PTNList;
        private float BlockEdgButton, BlockEdgLeft, BlockEdgRight, BlockEdgTop;
        private decimal sawRadius;
        /// <summary>
        /// One ExpandoObject per PTNR pattern, rebuilt from empty on each AnalysisPicture call.
        /// </summary>
        public List<dynamic> _picturesDatas = new List<dynamic>();

        private static YAMLHelper _yaml = new YAMLHelper(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "PictureUtilizationPass.yml"));

        /// <summary>
        /// CSV文件地址
        /// </summary>
        public string CsvFilePath { get; set; }

        /// <summary>
        /// UPX文件地址
        /// </summary>
        public string UpxFilePath { get; set; }

        #region 一切是为了不报错

        Encoding encoding;
        public List<dynamic> OffcutViewModels;

        #endregion 一切是为了不报错

        /// <summary>
        /// 读取文件元素
        /// </summary>
        public void ReadAllLines(string filePath, out string[] resultStrs, Encoding encoding = null)
        {
            // A null encoding falls back to Encoding.Default, the same encoding
            // PictureUtilizationPass passes explicitly.
            if (encoding == null)
            {
                encoding = Encoding.Default;
            }
            int i = 0;
            // Retries the whole read until it succeeds; only IOException (which includes
            // FileNotFoundException) is retried, and any other exception leaves at once.
            while (true)
            {
                i++;
                try
                {
                    resultStrs = File.ReadAllLines(filePath, encoding);
                }
                catch (IOException)
                {
                    // The 30th failed try rethrows. Before that each failure waits 500 ms, so a
                    // file that stays locked is retried for about 29 × 0.5 = 14.5 s.
                    if (i == 30)
                    {
                        throw;
                    }
                    Thread.Sleep(500);
                    continue;
                }
                break;
            }
        }

        /// <summary>
        /// 解析Saw文件
        /// </summary>
        /// <param name="sawlines"></param>
        public void AnalysisSaw(string[] sawlines)
        {
            //获取条码
            SawWorkpieceViewModels = new List<object>();
            //需要的数据段
            BRD2List = new List<string>();
            XBRD2List = new List<string>();
            PNL2List = new List<string>();
            PTN2List = new List<string>();
            PTNRList = new List<string>();
            PTNList = new List<string>();
            INFO4 = "";
            // Most matched lines are overwritten in the caller's array with marker text, so one
            // line is not caught by a later prefix test in the same pass. The array passed in,
            // which is the sawlines field when called from PictureUtilizationPass, is changed in
            // place.
            for (int i = 0; i < sawlines.Length; i++)
            {
                if (sawlines[i].StartsWith("XBRD2"))
                {
                    XBRD2List.Add(sawlines[i]);
                    sawlines[i] = "xbrd2Remove";
                }
                else if (sawlines[i].StartsWith("BRD2"))
                {
                    // BRD2 lines are kept unchanged and in file order; AnalysisPicture reaches
                    // them 1-based through field 1 of a PTN2 line.
                    BRD2List.Add(sawlines[i]);
                }
                if (sawlines[i].StartsWith("PNL2"))
                {
                    PNL2List.Add(sawlines[i]);
                    sawlines[i] = "PNL2Remove";
                }
                if (sawlines[i].StartsWith("PTN2"))
                {
                    // PTN2 and PTNR lines both also go to PTNList in file order. AnalysisPicture
                    // pairs PTN2List and PTNRList by position, so the i-th PTNR line is read with
                    // the i-th PTN2 line.
                    PTN2List.Add(sawlines[i]);
                    PTNList.Add(sawlines[i]);
                    sawlines[i] = "ptnRemove";
                }
                if (sawlines[i].StartsWith("PTNR"))
                {
                    PTNRList.Add(sawlines[i]);
                    PTNList.Add(sawlines[i]);
                    sawlines[i] = "ptnRemove";
                }
                if (sawlines[i].StartsWith("INFO4"))
                {
                    // If several INFO4 lines exist, the last one is kept.
                    INFO4 = sawlines[i];
                }
            }
        }

        /// <summary>
        /// 判断数字前后是否紧邻星号
        /// </summary>
        /// <param name="input"></param>
        /// <param name="startIndex"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private bool IsSurroundedByAsterisks(string input, int startIndex, int length)
        {
            // 前一个字符检查
            if (startIndex > 0 && input[startIndex - 1] == '*')
            {
                return true;
            }
            // 后一个字符检查
            if (startIndex + length < input.Length && input[startIndex + length] == '*')
            {
                return true;
            }
            // Reached when no neighbour is '*'. For example, in "3,4*2" the "3" at index 0 returns
            // false and the "4" at index 2 returns true.
            return false;
        }

        /// <summary>
        /// For each PTNR pattern, board data comes from the paired PTN2 line and its BRD2 line, and
        /// part area from the part numbers in the PTNR text. Patterns that pass the rate test lower
        /// their parts' quantities. Needs AnalysisSaw to have run first, or the lists are null.
        /// </summary>
        public void AnalysisPicture(string pictureUtilizationPassRate, string upxFile, bool editPass, string planNo = null)
        {
            _picturesDatas = new List<dynamic>();
            // Also reads PTN2List at the same index, so it fails if there are fewer PTN2 lines
            // than PTNR lines.
            for (int ptnr = 0; ptnr < PTNRList.Count; ptnr++)
            {
                dynamic picutureData = new ExpandoObject();
                picutureData.PlanNo = planNo;
                picutureData.Picture = "";
                picutureData.Material = "";
                picutureData.Information = "";
                picutureData.MaterialLength = "";
                picutureData.MaterialWidth = "";
                picutureData.MaterialThickness = "";
                picutureData.TotalMaterialNum = 0f;
                picutureData.PictureBoardsTotal = 0f;
                picutureData.PictureBoardsArea = 0f;
                picutureData.PictureWorkpiecesArea = 0f;
                picutureData.PictureWorkpiecesTotal = 0f;
                picutureData.PictureBoardsUtilization = 0f;
                string[] ptnrStrSplits = PTNRList.ElementAt(ptnr).Split(',');
                string[] ptn2StrSplits = PTN2List.ElementAt(ptnr).Split(',');
                // Field 1 of the PTN2 line is a 1-based board number: a value of 2 selects
                // BRD2List[1] and field 2 of the INFO4 line.
                int picindex = Convert.ToInt32(ptn2StrSplits[1]);
                // BRD2 fields used: 1 name, 2 length, 3 width, 6 thickness, 7 product code.
                string Materialsplit = BRD2List[picindex - 1];
                string[] Materialsplits = Materialsplit.Split(',');
                string productCode = Materialsplits[7];
                string picName = Materialsplits[1];
                //板材
                picutureData.Material = productCode;
                //描述
                picutureData.Information = picName;
                picutureData.MaterialIndex = picindex;
                //板材长度/板材宽度/板材厚度
                picutureData.MaterialLength = Convert.ToSingle(Materialsplits[2]);
                picutureData.MaterialWidth = Convert.ToSingle(Materialsplits[3]);
                picutureData.MaterialThickness = Convert.ToSingle(Materialsplits[6]);
                picutureData.TotalMaterialNum = Convert.ToSingle(INFO4.Split(',')[picindex]);
                picutureData.PictureBoardsTotal = Convert.ToSingle(ptn2StrSplits[3]);
                // Example: length 2440, width 1220 and 2 boards give 2440 × 1220 × 2 / 1000000 =
                // 5.9536.
                picutureData.PictureBoardsArea = picutureData.MaterialLength * picutureData.MaterialWidth * picutureData.PictureBoardsTotal / 1000000;
                //图片
                picutureData.Picture = (ptnr + 1).ToString();
                // Matches each run of digits and dots that is not directly preceded by a letter,
                // digit or dot. In "(12*3,5.5)" the tokens are "12", "3" and "5.5".
                MatchCollection matches = Regex.Matches(PTNRList.ElementAt(ptnr), @"(?<![A-Za-z0-9.])[0-9.]+");
                foreach (Match match in matches)
                {
                    string pattern = PTNRList[ptnr];
                    int index = match.Index;
                    bool isIndex = false;
                    // A number right after '*' is a repeat count, not a part reference.
                    if (index > 0 && (pattern[index - 1] == '*')) isIndex = true;
                    // A decimal token is not a part reference and is skipped.
                    if (match.Value.Contains(".")) isIndex = true;
                    if (!isIndex)
                    {
                        if (!IsSurroundedByAsterisks(PTNRList[ptnr], match.Index, match.Length))
                        {
                            // A remaining number is a 1-based index into PNL2List. Each occurrence
                            // adds again, so a part named twice in one pattern counts twice.
                            string[] PNL2StrSplits1 = PNL2List.ElementAt(Convert.ToInt32(match.Value) - 1).Split(',');
                            // The quantity read here already reflects decrements made by earlier
                            // patterns in this same call, because the flag step writes them back
                            // into PNL2List.
                            float wholewi = Convert.ToSingle(PNL2StrSplits1[5]), wholelen = Convert.ToSingle(PNL2StrSplits1[3]), wholewd = Convert.ToSingle(PNL2StrSplits1[4]);//数量、长度、宽度
                            // Example: a 600 × 400 part with quantity 3 adds 600 × 400 × 3 /
                            // 1000000 = 0.72.
                            float area = wholelen * wholewd * wholewi / 1000000;//计算板件面积
                            picutureData.PictureWorkpiecesArea += area;//增加板件面积
                            picutureData.PictureWorkpiecesTotal += wholewi;//增加板件数量
                        }
                    }
                }
                GetUpxData(upxFile);
                short columnIndex = short.Parse(FileHelper.ReadArrayFromFile(upxFile).Where(w => !(w.IndexOf("IMPQTY") == -1)).First().Split(',')[1]); // IMPQTY列索引
                // Both operands are float, so a zero board area gives Infinity or NaN rather than
                // an exception.
                picutureData.PictureBoardsUtilization = picutureData.PictureWorkpiecesArea / picutureData.PictureBoardsArea;
                bool flag = false;
                // With editPass the test selects patterns at or above the rate, and without it
                // patterns below the rate. Example: 5.2 / 5.9536 ≈ 0.8734, which gives 87.34; a
                // rate of "85" sets flag only when editPass is true.
                if (editPass)
                {
                    if (picutureData.PictureBoardsUtilization * 100 >= Convert.ToSingle(pictureUtilizationPassRate))
                    {
                        flag = true;
                    }
                }
                else
                {
                    if (picutureData.PictureBoardsUtilization * 100 < Convert.ToSingle(pictureUtilizationPassRate))
                    {
                        flag = true;
                    }
                }
                if (flag)
                {
                    // Each matched number lowers field 5 of its PNL2 line by 1. The change is
                    // written back into PNL2List, so later patterns and ExportCsv see the lowered
                    // quantity. Numbers next to '*' are repeat counts and are skipped.
                    foreach (Match match in matches)
                    {
                        if (IsSurroundedByAsterisks(PTNRList[ptnr], match.Index, match.Length) || match.Value.Contains(".")) continue;
                        string[] PNL2StrSplits = PNL2List.ElementAt(Convert.ToInt32(match.Value) - 1).Split(',');
                        int wil = Convert.ToInt32(PNL2StrSplits[5]);
                        // No lower bound is applied, so a quantity can reach zero or less.
                        // ExportCsv later drops rows whose quantity is below 1.
                        wil -= 1;
                        PNL2StrSplits[5] = wil.ToString();
                        PNL2List[Convert.ToInt32(match.Value) - 1] = string.Join(",", PNL2StrSplits);
                    }
                }
                _picturesDatas.Add(picutureData);
            }
        }

        /// <summary>
        /// 获取Upx数据
        /// impbox = {{image}, {image}, {image}}
        /// image = {
        /// {cntIndex=8},subno表头位置
        /// {workpieceIndex=14},IMPPNCODE表头位置
        /// {materialCodeIndex=22},IMPMATERIAL表头位置
        /// {lengthIndex=26},IMPLENGTH表头位置
        /// {widthIndex=27},IMPWIDTH表头位置
        /// {grainIndex=128},IMPGRAIN表头位置
        /// }
        /// </summary>
        /// <param name="upxFilePath">Upx文件路径</param>
        /// <returns></returns>
        private dynamic GetUpxData(string upxFilePath)
        {
            // The result carries zero-based column indexes for quantity, part code, material,
            // length, width and grain, plus impbox, a dictionary from IMPBOX number to column
            // number.
            dynamic impbox = new System.Dynamic.ExpandoObject();
            string[] _readLines = File.ReadAllLines(upxFilePath);
            Dictionary<int, int> _imgind = new Dictionary<int, int>();
            bool sw = false; // subNo据表头不是0时计算
            // Scans from the last line back to index 1; the first line of the file is never
            // examined.
            for (int i = _readLines.Length - 1; i > 0; i--)
            {
                // Everything after the first comma; a line without a comma yields the whole line,
                // since IndexOf returns -1.
                string _str = _readLines[i].Substring(_readLines[i].IndexOf(",") + 1);
                if (_readLines[i].Contains("IMPBOX"))
                {
                    // Scanning backwards, IMPBOX entries are skipped while their value is "0".
                    // Once a non-zero value is seen, sw stays true, so every earlier IMPBOX line
                    // is recorded, zeros included.
                    if (!_str.Equals("0") | sw)
                    {
                        sw = true;
                        // The key is the text before the comma minus its first six characters;
                        // "IMPBOX3,17" gives key 3 and value 17.
                        int _imgkey = Convert.ToInt32(_readLines[i].Substring(0, _readLines[i].IndexOf(",")).Remove(0, 6));
                        // A repeated IMPBOX number makes Dictionary.Add throw ArgumentException.
                        _imgind.Add(_imgkey, Convert.ToInt32(_str));
                    }
                }
                else if (_readLines[i].Contains("IMPQTY"))
                {
                    if (!(_str.Equals("0")))
                    {
                        // A non-zero 1-based column number is stored zero-based; "IMPQTY,9" gives
                        // cntIndex 8, and a zero leaves the member unset.
                        impbox.cntIndex = Convert.ToInt32(_str) - 1;
                    }
                }
                else if (_readLines[i].Contains("IMPPNCODE"))
                {
                    if (!(_str.Equals("0")))
                    {
                        impbox.workpieceIndex = Convert.ToInt32(_str) - 1;
                    }
                }
                else if (_readLines[i].Contains("IMPMATERIAL"))
                {
                    if (!(_str.Equals("0")))
                    {
                        impbox.materialCodeIndex = Convert.ToInt32(_str) - 1;
                    }
                }
                else if (_readLines[i].Contains("IMPLENGTH"))
                {
                    if (!(_str.Equals("0")))
                    {
                        impbox.lengthIndex = Convert.ToInt32(_str) - 1;
                    }
                }
                else if (_readLines[i].Contains("IMPWIDTH"))
                {
                    if (!(_str.Equals("0")))
                    {
                        impbox.widthIndex = Convert.ToInt32(_str) - 1;
                    }
                }
                else if (_readLines[i].Contains("IMPGRAIN"))
                {
                    if (!(_str.Equals("0")))
                    {
                        impbox.grainIndex = Convert.ToInt32(_str) - 1;
                    }
                }
            }
            // Sorted by IMPBOX number so ExportCsv's positional lookups follow that order.
            impbox.impbox = _imgind.OrderBy(x => x.Key).ToDictionary(x => x.Key, x => x.Value);
            return impbox;
        }

        /// <summary>
        /// Entry point for the scoring flow: reads the saw file with retries, parses it into the
        /// shared lists, then fills _picturesDatas. Each call starts the lists and results afresh.
        /// </summary>
        public void PictureUtilizationPass(string sawFileFullName, string pictureUtilizationPassRate, string upxFile, bool editPass = true, string planNo = null)
        {
            encoding = Encoding.Default;
            ReadAllLines(sawFileFullName, out sawlines, encoding);
            AnalysisSaw(sawlines);
            AnalysisPicture(pictureUtilizationPassRate, upxFile, editPass, planNo);
        }

        /// <summary>
        /// 使用栈出入方法-递归思想
        /// </summary>
        /// <param name="ptnr"></param>
        /// <param name="offcut"></param>
        /// <param name="matgrid"></param>
        /// <param name="trunNum"></param>
        /// <returns></returns>
        private bool OffcutExistsTrun(string ptnr, string offcut, string matgrid, int trunNum = 0)
        {
            //[1,[2,(3),[4],5],6,...,(7,(8,[9]))]
            //括号对数组
            Stack<int> subscripts = new Stack<int>();
            //括号数组
            Stack<char> brackets = new Stack<char>();
            // Walks the text with parallel stacks of open brackets and their positions, checking
            // each closed group for offcut.
            for (int i = 0; i < ptnr.Length; i++)
            {
                char item = ptnr[i];
                switch (item)
                {
                    case '(':
                    case '[':
                    case '{':
                        brackets.Push(item);
                        subscripts.Push(i);
                        break;
                    case ')':
                    case ']':
                    case '}':
                        // A closing bracket with nothing open returns false.
                        if (brackets.Count <= 0)
                        {
                            return false;
                        }
                        var startIndex = subscripts.Peek();
                        var endIndex = i;
                        // A closer must match the most recent opener's kind; "(]" returns false.
                        if (IsCouple(brackets.Peek(), item))
                        {
                            brackets.Pop();
                            subscripts.Pop();
                            // The whole group from its opener to this closer, brackets included.
                            string ss = ptnr.Substring(startIndex, endIndex - startIndex + 1);
                            if (ss.Contains(offcut))
                            {
                                // Only an outermost group containing offcut decides the result. A
                                // nested group containing it lets the scan go on to the enclosing
                                // group.
                                if (subscripts.Count <= 0)
                                {
                                    /*
                                     上面括号和下面括号必定是一个大括号
                                     */
                                    //判断offcut字符串在ptnr字符串中位置,例如可能存在剩原样或旋转情况
                                    //例如(4*9*1,...),表示存在剩板
                                    if (matgrid.Equals("1"))
                                    {
                                        /*
                                        判断ptnr数量是否紧挨着：被紧挨着的剩板是会隐藏掉的
                                        */
                                        //2.1.1.7.0前端返回的数据含义：
                                        //( 件在正常分割的方向，仅有一块剩板。
                                        //\ 件在正常分割的方向，有两块剩板，且方向均与件同向。
                                        //[ 件在正常分割的方向，有两块剩板，其中一块剩板与件同向，另一块则相反。
                                        //{ (件在反向分割的方向，仅有一块剩板；
                                        if (ptnr.ToArray().ToList().Where(x => x == '(').ToList().Count % 2 != 0)
                                        {
                                            return true;
                                        }
                                        return false;
                                    }
                                    else
                                    {
                                        if (ptnr.ToArray().ToList().Where(x => x == '(').ToList().Count % 2 != 0)
                                        {
                                            return true;
                                        }
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // A closed group without offcut is cut out (its first occurrence
                                // in the text) and the scan restarts on the shorter text.
                                // "(1,[2])" with offcut "9" shrinks to "(1,)", then to "", which
                                // returns true.
                                ptnr = ptnr.Remove(ptnr.IndexOf(ss), ss.Length);
                                return OffcutExistsTrun(ptnr, offcut, matgrid, trunNum);
                            }
                        }
                        else
                        {
                            return false;
                        }
                        break;
                }
            }
            // Reached only when no outermost group contains offcut; the result is true when every
            // bracket was closed.
            if (brackets.Count <= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断左右括号一致-配对
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        private static bool IsCouple(char left, char right)
        {
            if (left == '(' && right == ')')
            {
                return true;
            }
            if (left == '[' && right == ']')
            {
                return true;
            }
            if (left == '{' && right == '}')
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 导出Csv
        /// </summary>
        /// <param name="csvSavePath">文件存储位置</param>
        /// <param name="UpxFilePath">Upx文件存储位置</param>
        public void ExportCsv(string csvSavePath, string UpxFilePath)
        {
            // The impbox dictionary from GetUpxData maps positions to column numbers; the entries
            // added below extend it.
            var upxDataModel = GetUpxData(UpxFilePath); //前端解析Csv流程，使用已经生成的Csv文件中的subNo数量，确定impbox数量
            string[] _readLines = FileHelper.ReadArrayFromFile(UpxFilePath);
            // subno数量/IMPQTY数量，即有效零件数通过该关键词确认
            short qtyColumn = short.Parse(_readLines.Where(w => !(w.IndexOf("IMPQTY") == -1)).First().Split(',')[1]);
            // Each lookup takes field 1 of the first UPX line containing the keyword. A missing
            // keyword makes First throw InvalidOperationException, and a non-numeric field makes
            // short.Parse throw.
            short headlnColumn = short.Parse(_readLines.Where(w => !(w.IndexOf("IMPNUMHEADLN") == -1)).First().Split(',')[1]);
            short partColumn = short.Parse(_readLines.Where(w => !(w.IndexOf("IMPPNCODE") == -1)).First().Split(',')[1]);
            short materialColumn = short.Parse(_readLines.Where(w => !(w.IndexOf("IMPMATERIAL") == -1)).First().Split(',')[1]);
            short lenghtColumn = short.Parse(_readLines.Where(w => !(w.IndexOf("IMPLENGTH") == -1)).First().Split(',')[1]);
            short widthColumn = short.Parse(_readLines.Where(w => !(w.IndexOf("IMPWIDTH") == -1)).First().Split(',')[1]);
            short thicknessColumn = short.Parse(_readLines.Where(w => !(w.IndexOf("IMPOVER") == -1)).First().Split(',')[1]);
            short bottomEdgeColumn = short.Parse(_readLines.Where(w => !(w.IndexOf("IMPUNDER") == -1)).First().Split(',')[1]);
            short grainColumn = short.Parse(_readLines.Where(w => !(w.IndexOf("IMPGRAIN") == -1)).First().Split(',')[1]);

            // New keys continue from the current count, so with IMPBOX keys 1 to 3 these eight get
            // keys 4 to 11; gaps in the IMPBOX numbers could collide and make Add throw.
            upxDataModel.impbox.Add(upxDataModel.impbox.Count + 1, qtyColumn);
            upxDataModel.impbox.Add(upxDataModel.impbox.Count + 1, partColumn);
            upxDataModel.impbox.Add(upxDataModel.impbox.Count + 1, materialColumn);
            upxDataModel.impbox.Add(upxDataModel.impbox.Count + 1, lenghtColumn);
            upxDataModel.impbox.Add(upxDataModel.impbox.Count + 1, widthColumn);
            upxDataModel.impbox.Add(upxDataModel.impbox.Count + 1, thicknessColumn);
            upxDataModel.impbox.Add(upxDataModel.impbox.Count + 1, bottomEdgeColumn);
            upxDataModel.impbox.Add(upxDataModel.impbox.Count + 1, grainColumn);
            List<dynamic> _newImpboxInfo = new List<dynamic>();
            for (int i = 0; i < (PNL2List.Count); i++)
            {
                string[] _infoRows = PNL2List[i].Split(',');
                // PNL2 fields from index 14 on feed the positional mapping, so each PNL2 line
                // needs at least 14 fields.
                string[] _infoRows2 = new string[_infoRows.Length - 14];
                Array.ConstrainedCopy(_infoRows, 14, _infoRows2, 0, _infoRows2.Length);
                dynamic _exTemp = new System.Dynamic.ExpandoObject();
                var _ieTemp = (IDictionary<string, object>)_exTemp;
                var _lsTemp = upxDataModel.impbox as System.Collections.Generic.IDictionary<int, int>;
                int _c = 0;
                // Pre-creates keys "0" up to the largest column number minus one, so every row has
                // the same columns in the same order.
                while (_c < _lsTemp.Max(x => x.Value))
                {
                    _ieTemp.Add((_c).ToString(), ""); // 将字段值填充为空，避免前端列项数过少
                    _c += 1;
                }
                foreach (KeyValuePair<int, int> _kv in _lsTemp)
                {
                    // The entry with key k takes the k-th field after index 13, or an empty string
                    // when the line is shorter, and places it at its zero-based column.
                    var _sValue = _infoRows2.ElementAtOrDefault(_kv.Key - 1) ?? ""; // lsTemp里的key都自动加了1，所以这里要减掉
                    _ieTemp[(_kv.Value - 1).ToString()] = _sValue;
                }
                // The fixed PNL2 fields overwrite the mapped values. Example: fields
                // "P01","MAT","600","400","2","1" at 1 to 6 with partColumn 14 put "P01" under key
                // "13".
                _ieTemp[(partColumn - 1).ToString()] = _infoRows[1];
                _ieTemp[(materialColumn - 1).ToString()] = _infoRows[2];
                _ieTemp[(lenghtColumn - 1).ToString()] = _infoRows[3];
                _ieTemp[(widthColumn - 1).ToString()] = _infoRows[4];
                _ieTemp[(qtyColumn - 1).ToString()] = _infoRows[5];
                _ieTemp[(grainColumn - 1).ToString()] = _infoRows[6];
                _newImpboxInfo.Add(_exTemp);
            }
            // Keys were added as "0", "1", and so on, so position qtyColumn - 1 is the quantity
            // column. Rows below 1 go, including those lowered to zero by AnalysisPicture.
            _newImpboxInfo.RemoveAll(x => Convert.ToInt32(((IDictionary<string, object>)x).ElementAt(qtyColumn - 1).Value) < 1);

            List<string> _csvHeader = new List<string>();
            // Writes IMPNUMHEADLN identical header lines, each listing 1-based column numbers;
            // with five columns and a value of 2 that is "1,2,3,4,5" twice. With no rows left, no
            // header is written.
            for (int i = 0; i < headlnColumn; i++)
            {
                ExpandoObject _sample = _newImpboxInfo.FirstOrDefault();
                if (_newImpboxInfo.FirstOrDefault() != null)
                {
                    _csvHeader.Add(string.Join(",", ((IDictionary<string, object>)_sample).Select(x => Convert.ToInt32(x.Key) + 1).AsEnumerable()));
                }
            }
            Dyn2Csv(_newImpboxInfo, csvSavePath, _csvHeader);
        }

        /// <summary>
        /// 生成CSV文件
        /// </summary>
        /// <param name="lstDyn"></param>
        /// <param name="strFilePath"></param>
        /// <param name="tableHeader"></param>
        /// <returns></returns>
        public static bool Dyn2Csv(List<dynamic> lstDyn, string strFilePath, List<string> tableHeader)
        {
            // Writes to a temporary file first so the destination is replaced only after a
            // complete write.
            string _saveTempFile = Path.GetTempFileName();
            try
            {
                using (StreamWriter _sw = new StreamWriter(_saveTempFile, false, Encoding.Default))
                {
                    // Header lines go out as raw text before any record, outside CsvHelper's
                    // quoting.
                    tableHeader.ForEach(fe => _sw.WriteLine(fe));
                    using (CsvWriter csv = new CsvWriter(_sw, new CsvConfiguration(CultureInfo.InvariantCulture)
                    {
                        IgnoreBlankLines = true,
                        HasHeaderRecord = false,
                    }))
                    {
                        // Records are written without a header record, one row per ExpandoObject
                        // in its key order, formatted with the invariant culture.
                        csv.WriteRecords(lstDyn);
                    }
                }
                // The StreamWriter is already closed here, so the temporary file can be moved; an
                // existing target is deleted first because File.Move will not overwrite.
                if (File.Exists(strFilePath))
                {
                    File.Delete(strFilePath);
                }
                File.Move(_saveTempFile, strFilePath);

                // Success always returns true; any failure leaves by exception instead.
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
