/*
 * Parses a line-based text format into processes with parameters, contours made of moves with
 * parameters, and a variable table. Both constructors send each line through the same dispatch on
 * its first character. The private step methods share the mutable parser state declared at the
 * bottom of the class. Header lines set the mode in actionType, and ParseParameter routes each
 * later key=value line to the container that mode selects. A line therefore only has meaning
 * relative to the last header before it.
 */
using Fentavan.Drawing.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.Drawing.Core.Helpers
{
    public class MPRProcessHelper
    {
        public string FilePath { get; set; }
        public List<List<ContourMove>> ContourElements;
        public List<Process> Processing;


        /// <summary>
        /// Reads the file line by line. index counts every line, blank ones included, with the
        /// first line getting 0, and that value becomes the Start and End recorded on processes.
        /// </summary>
        public MPRProcessHelper(string filePath)
        {
            ContourElements = new List<List<ContourMove>>();
            Processing = new List<Process>();
            FilePath = filePath;

            using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(fs))
                {
                    while ((textLine = sr.ReadLine()) != null)
                    {
                        index++;
                        if (!string.IsNullOrWhiteSpace(textLine))
                        {
                            // The first character picks the handler. Lines starting with '!' are
                            // skipped, and any other character is treated as a parameter line for
                            // the current mode.
                            switch (textLine.Substring(0, 1))
                            {
                                case "?":
                                    {
                                        ReadVariableHeader();
                                        continue;
                                    }
                                case "<":
                                    {
                                        StartContour();
                                        continue;
                                    }
                                case "-":
                                    {
                                        StartContourMove();
                                        continue;
                                    }
                                case "+":
                                    {
                                        StartProcess();
                                        continue;
                                    }
                                case "!":
                                    {
                                        continue;
                                    }
                                default:
                                    {
                                        ParseParameter();
                                        continue;
                                    }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same dispatch as the file constructor, applied to lines already in memory; FilePath
        /// stays unset here.
        /// </summary>
        public MPRProcessHelper(String[] mprLines)
        {
            ContourElements = new List<List<ContourMove>>();
            Processing = new List<Process>();

            foreach (var mprLine in mprLines.ToList())
            {
                textLine = mprLine;
                index++;
                if (!string.IsNullOrWhiteSpace(textLine))
                {
                    switch (textLine.Substring(0, 1))
                    {
                        case "?":
                            {
                                ReadVariableHeader();
                                continue;
                            }
                        case "<":
                            {
                                StartContour();
                                continue;
                            }
                        case "-":
                            {
                                StartContourMove();
                                continue;
                            }
                        case "+":
                            {
                                StartProcess();
                                continue;
                            }
                        case "!":
                            {
                                continue;
                            }
                        default:
                            {
                                ParseParameter();
                                continue;
                            }
                    }
                }
            }
        }

        private void ReadVariableHeader()
        {
            actionType = "?";

            // A '?' line switches to variable mode so that later parameters go to VarTable. Only
            // the exact line "?9" is instead tried as a process header, and only when 9 is a
            // defined ProcessingType value.
            var secondLine = textLine.Substring(1, textLine.Length - 1);
            if (secondLine == "9")
            {
                int res = int.Parse(secondLine);

                if (Enum.IsDefined(typeof(ProcessingType), res))
                {
                    actionType = "+";
                    currentProcess = new Process { Type = (ProcessingType)res, Start = index };
                    Processing.Add(currentProcess);
                }
            }
        }

        private void StartContour()
        {
            // Opens a new contour that later '-' lines append moves to. actionType is left
            // unchanged, so parameter lines between a '<' line and the first '-' still go to the
            // previous mode's target.
            currentElement = new List<ContourMove>();
            ContourElements.Add(currentElement);
        }

        private void StartContourMove()
        {
            actionType = "-";
            currentMove = new ContourMove();
            // A '-' line before any '<' line finds currentElement null here and throws.
            currentElement.Add(currentMove);
        }

        private void StartProcess()
        {
            // The mode is cleared first, so an undefined process number leaves the following plain
            // parameters unrouted while currentProcess still points at the previous process.
            actionType = "";

            // Needs at least four characters with digits at positions 1 to 3, otherwise Substring
            // or int.Parse throws.
            int res = int.Parse(textLine.Substring(1, 3));

            if (Enum.IsDefined(typeof(ProcessingType), res))
            {
                actionType = "+";
                currentProcess = new Process { Type = (ProcessingType)res, Start = index };
                Processing.Add(currentProcess);
            }
        }

        private void ParseParameter()
        {
            // Splits on every '=', so a quoted value that itself contains '=' gives more than two
            // parts and is handled by the Length != 2 branch.
            String[] Splited = textLine.Split(new char[] { '=' });

            // A VERS line with a quoted value is read as key:value. For example, VERS="A: 5"
            // stores Parameters["A"] = "5" on the current process and overwrites any earlier
            // entry.
            if (Splited.Length > 1 && Splited[0] == "VERS" && Splited[1].Contains("\""))
            {
                String[] dataSplited = Splited[1].Replace("\"", "").Split(new char[] { ':' });
                if (dataSplited.Length > 1)
                    currentProcess.Parameters[dataSplited[0].Trim()] = dataSplited[1].Trim();
                return;
            }

            if (Splited.Length != 2)
            {
                if (actionType == "+" && currentProcess.Type == ProcessingType.Kommentar)
                {
                    var textSearching = Splited.ToList();
                    if (textSearching.Exists(x => x.Contains("KO=")))
                    {
                        var indexString = Splited.Length - 1;
                        Splited[indexString] = Splited[indexString].Replace("\"", "");
                        currentProcess.Parameters.Add("KO=", Splited[indexString]);
                        return;
                    }
                }
                // In move mode a line without exactly one '=' names the move type. Its first
                // space-separated word must be a ContourMoveType member name, or Enum.Parse throws
                // ArgumentException.
                if (actionType == "-")
                {
                    currentMove.Type = (ContourMoveType)Enum.Parse(typeof(ContourMoveType), Splited[0].Split(new char[] { ' ' })[0]);
                }
                // KM values may contain '=', and splitting on =" restores them. For example,
                // KM="a=b" gives ["KM", "a=b\""], and dropping the trailing quote stores "a=b".
                // Only the first KM is kept, and a current process must exist.
                if (Splited[0] == "KM" && !currentProcess.Parameters.ContainsKey("KM"))
                {
                    String[] valueSplited = textLine.Split(new string[] { "=\"" }, StringSplitOptions.None);
                    currentProcess.Parameters.Add(valueSplited[0].ToUpper(), valueSplited[1].Remove(valueSplited[1].Length - 1, 1));
                }
                return;
            }

            // VERS keys and keys starting with Y are never stored under their own name. A value
            // containing "yes" in any letter case sets the fixed Fräserkorrektur entry to "2.5" on
            // the current process. A line starting with '=' has an empty key and makes Substring
            // throw here.
            if (Splited[0] == "VERS"
                || Splited[0].Substring(0, 1) == "Y")
            {
                if (currentProcess != null && !string.IsNullOrEmpty(Splited[1]) && Splited[1].ToLower().IndexOf("yes") >= 0)
                    currentProcess.Parameters["Fräserkorrektur"] = "2.5";
                return;
            }

            // Quotes are stripped only at this point, so the quotes of a plain quoted value never
            // reach the dictionaries.
            Splited[1] = Splited[1].Replace("\"", "");

            // Plain key=value lines go to the container of the current mode. The initial null
            // mode, and the empty mode after an undefined process, match no case and drop the
            // line.
            switch (actionType)
            {
                case "?":
                    {
                        // Keys are uppercased and the first value wins; later duplicates are
                        // ignored.
                        if (!VarTable.ContainsKey(Splited[0].ToUpper()))
                            VarTable.Add(Splited[0].ToUpper(), Splited[1]);
                        break;
                    }
                case "-":
                    {
                        // Same first-wins rule with uppercased keys, applied to the current move.
                        if (!currentMove.Parameters.ContainsKey(Splited[0].ToUpper()))
                            currentMove.Parameters.Add(Splited[0].ToUpper(), Splited[1]);
                        break;
                    }
                case "+":
                    {
                        // Duplicates are checked on the raw key here and on the uppercased key
                        // below, so an entry is added only when neither form is present.
                        if (!currentProcess.Parameters.ContainsKey(Splited[0]))
                        {
                            String val = string.Empty;
                            // These keys get fixed values in place of the given ones. For example,
                            // SN1X=12 is stored as "0" and AN1O=7 as "2.5".
                            switch (Splited[0].ToUpper())
                            {
                                case "SN1X":
                                case "SN2X":
                                case "SN1Y":
                                case "SN2Y":
                                    {
                                        val = "0";
                                        break;
                                    }
                                case "AN1O":
                                case "AN2O":
                                    {
                                        val = "2.5";
                                        break;
                                    }
                                case "AN11":
                                case "AN14":
                                    {
                                        val = "0";
                                        break;
                                    }
                                default:
                                    val = Splited[1];
                                    break;
                            }

                            if (!currentProcess.Parameters.ContainsKey(Splited[0].ToUpper()))
                                currentProcess.Parameters.Add(Splited[0].ToUpper(), val);
                        }
                        // End moves to this line for every routed parameter, duplicates included,
                        // so Start..End spans from the header to the last parameter line read in
                        // process mode.
                        currentProcess.End = index;
                        break;
                    }
            }
        }

        /// <summary>
        /// Starts at -1 so that the first line read gets index 0.
        /// </summary>
        int index = -1;
        String textLine;
        /// <summary>
        /// Current mode: "?" routes to VarTable, "-" to the current move, "+" to the current
        /// process, and empty after an unknown process.
        /// </summary>
        String actionType;
        Process currentProcess;
        ContourMove currentMove;
        List<ContourMove> currentElement;

        /// <summary>
        /// Filled from '?' sections, with uppercased keys and the first value kept.
        /// </summary>
        public Dictionary<String, String> VarTable = new Dictionary<string, string>();

        /// <summary>
        /// One move of a contour. Its type comes from a line without exactly one '=', and its
        /// parameters are stored with uppercased keys.
        /// </summary>
        public class ContourMove
        {
            public ContourMoveType Type;
            public Dictionary<String, String> Parameters = new Dictionary<string, string>();
        }

        /// <summary>
        /// One process block. Start is the index of its header line and End the index of its last
        /// routed parameter line. Keys are uppercased, except VERS key:value entries and the fixed
        /// Fräserkorrektur entry, which keep their given case.
        /// </summary>
        public class Process
        {
            public ProcessingType Type;
            public Int32 Start { get; set; }
            public Int32 End { get; set; }
            public Dictionary<String, String> Parameters = new Dictionary<string, string>();
        }
    }
}
