/*
 * Parses a line-based ".mpr" file in the constructor, sorting each line by its first character
 * into a variable table, contour move lists and processing blocks that record their start and end
 * line indexes. Key=value lines are assigned to whichever section ("[", "$" or "<") was opened
 * last, through parser state shared by the private action methods. ModifyMpr then rewrites the
 * file, after copying it to a ".mpr.bak" backup, from the blocks in DelProcessing. Contour-milling
 * blocks keep their lines but have "fraesen=1" switched to "fraesen=0", and all other listed
 * blocks are dropped. This class never fills DelProcessing itself, so ModifyMpr only acts once
 * entries are added to it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers
{
    public class MprHelperForProcess
    {
        public string FilePath { get; set; }

        public List<List<Move>> ContourElements = new List<List<Move>>();

        public List<Process> Processing = new List<Process>();

        public List<Process> DelProcessing = new List<Process>();

        /// <summary>
        /// Zero-based index of the current line, blank lines included, so Start/End match array
        /// indexes in ModifyMpr; starts at -1 because it is incremented before use.
        /// </summary>
        private int _index = -1;

        private string _line;
        /// <summary>
        /// Section kind that the following key=value lines belong to: "[", "$", "&lt;", or "" for
        /// an unrecognised "&lt;" step.
        /// </summary>
        private string _action;

        private Move _move;

        private Process _process;

        /// <summary>
        /// Null until the first "]" line, and DollarAction appends to it, so a "]" line must come
        /// before the first "$" line.
        /// </summary>
        private List<Move> _contour;

        public Dictionary<string, string> VarTable = new Dictionary<string, string>();

        public MprHelperForProcess(string filePath)
        {
            FilePath = filePath;
            using (FileStream fsRead = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (StreamReader sr = new StreamReader(fsRead))
                {
                    while ((_line = sr.ReadLine()) != null)
                    {
                        _index++;
                        if (string.IsNullOrWhiteSpace(_line))
                        {
                            continue;
                        }

                        // Lines whose first character is none of these fall through to
                        // DefaultAction; "!" lines are skipped.
                        switch (_line.Substring(0, 1))
                        {
                            case "!":
                                continue;
                            case "[":
                                LBracketAction();
                                continue;
                            case "]":
                                RBracketAciton();
                                continue;
                            case "$":
                                DollarAction();
                                continue;
                            case "<":
                                SrictAction();
                                continue;
                        }
                        DefaultAction();
                    }
                }
            }
        }

        //调整文件
        public void ModifyMpr()
        {
            // With nothing to delete the file is left untouched and no backup is made.
            if (!DelProcessing.Any())
            {
                return;
            }

            //备份文件
            string backupPath = Path.Combine(Path.GetDirectoryName(FilePath), $"{Path.GetFileNameWithoutExtension(FilePath)}.mpr.bak");
            File.Copy(FilePath, backupPath, true);
            //遍历列表头部、尾部
            var processingInfoList = DelProcessing.OrderBy(o => o.Start).ToList();
            // index is the next line number at which the copy state changes; flag true means lines
            // are being copied, false means inside a dropped block.
            int index = processingInfoList[0].Start;
            bool flag = true;
            //读取文件将内容写入内存
            var lines = File.ReadLines(FilePath).ToArray();
            using (FileStream fsWrite = new FileStream(FilePath, FileMode.Create))
            {
                using (StreamWriter sw = new StreamWriter(fsWrite))
                {
                    for (int i = 0; i < lines.Count(); i++)
                    {
                        //当文件中的行号至于加工步骤的头部时需要处理
                        if (i == index)
                        {
                            //当加工步骤为轮廓铣时直接写入
                            if (processingInfoList.Count > 0 && processingInfoList[0].Type == ProcessingType.konturfraesen)
                            {
                                if (index == processingInfoList[0].Start)
                                {
                                    index = processingInfoList[0].End;
                                }
                                else
                                {
                                    processingInfoList.RemoveAt(0);
                                    if (processingInfoList.Count == 0)
                                    {
                                        // int.MaxValue never equals a line index, so every
                                        // remaining line is copied as is.
                                        index = int.MaxValue;
                                    }
                                    else
                                    {
                                        index = processingInfoList[0].Start;
                                    }
                                }
                                sw.WriteLine(lines[i]);
                            }
                            else
                            {
                                if (flag)
                                {
                                    index = processingInfoList[0].End;
                                }
                                else
                                {
                                    processingInfoList.RemoveAt(0);
                                    if (processingInfoList.Count == 0)
                                    {
                                        index = int.MaxValue;
                                    }
                                    else
                                    {
                                        index = processingInfoList[0].Start;
                                    }
                                }
                                flag = !flag;
                            }

                            continue;
                        }

                        //头部及尾部不做处理，原文件输入内存
                        if (flag)
                        {
                            // Only lines after the current contour block's Start, up to its End,
                            // are rewritten; lines before it are copied unchanged.
                            if (processingInfoList.Count > 0 && processingInfoList[0].Type == ProcessingType.konturfraesen && i > processingInfoList[0].Start)
                            {
                                sw.WriteLine(lines[i].Replace("fraesen=1", "fraesen=0"));
                            }
                            else
                            {
                                sw.WriteLine(lines[i]);
                            }
                        }
                    }
                }
            }
        }

        void LBracketAction()
        {
            _action = "[";
        }
        void RBracketAciton()
        {
            _contour = new List<Move>();
            ContourElements.Add(_contour);
        }
        void DollarAction()
        {
            _action = "$";
            _move = new Move();
            _contour.Add(_move);
        }
        void SrictAction()
        {
            _action = "";
            // Characters 1–3 are the step number, e.g. "<105..." gives 105 (konturfraesen);
            // int.Parse throws on non-digits or lines shorter than four characters, and that
            // escapes the constructor.
            var step = int.Parse(_line.Substring(1, 3));
            // An undefined step sets _action to "", so that block's key=value lines are ignored by
            // DefaultAction.
            if (Enum.IsDefined(typeof(ProcessingType), step))
            {
                _action = "<";
                _process = new Process
                {
                    Type = (ProcessingType)step,
                    Start = _index
                };
                Processing.Add(_process);
            }
        }
        void DefaultAction()
        {
            // Lines without exactly one "=" carry no parameter; inside a "$" section the first
            // word names the move type, and Enum.Parse throws if it is not a ContourMoveType name.
            var fields = _line.Split('=');
            if (fields.Length != 2)
            {
                if (_action == "$")
                {
                    _move.Type = (ContourMoveType)Enum.Parse(typeof(ContourMoveType), fields[0].Split(' ')[0]);
                }
                return;
            }

            if (fields[0] == "KM" || fields[0].Substring(0, 1) == ".")
            {
                return;
            }

            // Quotes are stripped from values, so "\"12\"" is stored as "12".
            fields[1] = fields[1].Replace("\"", "");

            // In every table the first occurrence of a key wins and later duplicates are dropped.
            switch (_action)
            {
                case "[":
                    if (VarTable.ContainsKey(fields[0]))
                    {
                        return;
                    }
                    VarTable.Add(fields[0], fields[1]);
                    return;
                case "$":
                    if (_move.Parameters.ContainsKey(fields[0]))
                    {
                        return;
                    }
                    _move.Parameters.Add(fields[0], fields[1]);
                    return;
                case "<":
                    if (!_process.Parameters.ContainsKey(fields[0]))
                    {
                        _process.Parameters.Add(fields[0], fields[1]);
                    }
                    // End moves to each key=value line of the block, duplicates included, so it
                    // ends as the block's last such line; it stays 0 if the block has none.
                    _process.End = _index;
                    return;
            }
        }



        /// <summary>
        /// Values are the three-digit numbers read after "&lt;"; only steps listed here become
        /// Process entries.
        /// </summary>
        public enum ProcessingType
        {
            WerkStck = 100, //工作板件的产生

            BohrVert = 102, // 垂直钻孔
            BohrHoriz = 103, // 横向钻孔

            Nuten = 109,    // 铣槽

            Tasche = 112,
            FreiFormTasche = 181,
            HTasc = 123,
            UflurTasche = 151,

            BohrUniv = 104, //  5轴和铣槽孔
            UfluBohr = 131, // “铣削”(80:铣削;81:自由钻孔)	
            groove_R = 124, // 圆周槽

            Polygonzug = 119,

            konturfraesen = 105  //轮廓铣
        }

        public enum ContourMoveType
        {
            KP,
            KL,
            KA,
            KR,
            KF,
            KSL,
            KDA
        }

        /// <summary>
        /// One contour element: its type word plus the key=value lines that follow its "$" line.
        /// </summary>
        public class Move
        {
            public ContourMoveType Type;
            public Dictionary<string, string> Parameters = new Dictionary<string, string>();
        }

        /// <summary>
        /// Start is the index of the "&lt;" line and End the index of its last key=value line, the
        /// range ModifyMpr drops or edits.
        /// </summary>
        public class Process
        {
            public ProcessingType Type;

            public int Start { get; set; }
            public int End { get; set; }

            public Dictionary<string, string> Parameters = new Dictionary<string, string>();
        }
    }
}
