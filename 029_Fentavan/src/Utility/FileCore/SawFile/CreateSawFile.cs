using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DataCutting.Entity.DataModel;
using DataCutting.Entity.DataModel.CutOptimzationResult;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using CuttingHeaderInfo = NestingLibPort.Model.CuttingHeaderInfo;
using SawNestConfig = Fentavan.DataCutting.iCuttingNestSaw.Model.SawNestConfig;

namespace Utility.FileCore.SawFile
{
    /// <summary>
    /// Writes the saw file of a nesting run, in the record format the saw file reader
    /// (SawDeserializer) reads:
    /// <list type="bullet">
    /// <item>@RBC,batch — the job header;</item>
    /// <item>@MAT2 — one per material: name, grain, the kerf (every blade field) and the board's
    /// trims and recut trims;</item>
    /// <item>@RPB — one per board: id, length, width, thickness, material, grain;</item>
    /// <item>@NPL — one per part laid in a pattern (numbered from 1 in file order): material,
    /// width and height as laid, quantity, R when turned, name and bar code;</item>
    /// <item>@XBRD — one per remnant (numbered from 1 in file order);</item>
    /// <item>@PTN2,board,,boards cut,cycles and @TPTN,pattern — one pair per pattern, in the same
    /// order. The pattern nests groups in brackets, the outer group cutting along the board
    /// (pieces side by side), the next across it (pieces one below the other), and so on; a
    /// piece is its part number, or X and its remnant number.</item>
    /// </list>
    /// Boards with the same layout are cut as one stack: the first keeps the others as its
    /// overlapped placements (with the map of its part ids to theirs) and its pattern is written
    /// once for all of them.
    /// </summary>
    public class CreateSawFile
    {
        /// <summary>Separates the lines of the saw text (CreatSawString).</summary>
        public const string LineSeparator = "_cnpp_";

        private readonly List<CutPlacementBlockInfoData> placementData;

        private readonly string batchName;

        private readonly decimal smallStripValue;

        private readonly bool useVsaw;

        private readonly decimal sawRadius;

        private readonly SawNestConfig sawNestConfig;

        private readonly SawFile sawFile;

        /// <summary>
        /// The machine programs of the patterns (program header and program for each), filled by
        /// CreatSawString when the writer was made for the saw commands (useVsaw).
        /// </summary>
        public List<string> partSawString = new List<string>();

        /// <summary>
        /// Each part's bar code with its saw index (the number the saw programs give it).
        /// </summary>
        public List<Tuple<string, int>> BarCodeSawIndex = new List<Tuple<string, int>>();

        public CreateSawFile(List<CutPlacementBlockInfoData> placementData, string batchName, decimal smallStripValue, decimal sawRadius, SawNestConfig sawNestConfig)
            : this(placementData, batchName, smallStripValue, false, sawRadius, sawNestConfig)
        {
        }

        /// <summary>
        /// A writer for the placements of a run. With useVsaw the machine programs and the bar
        /// code list are made as well.
        /// </summary>
        public CreateSawFile(List<CutPlacementBlockInfoData> placementData, string batchName, decimal smallStripValue, bool useVsaw, decimal sawRadius, SawNestConfig sawNestConfig)
        {
            this.placementData = placementData ?? new List<CutPlacementBlockInfoData>();
            this.batchName = batchName ?? string.Empty;
            this.smallStripValue = smallStripValue;
            this.useVsaw = useVsaw;
            this.sawRadius = sawRadius;
            this.sawNestConfig = sawNestConfig ?? new SawNestConfig();
            StackSameLayouts();
            this.sawFile = new SawFile(this.placementData, this.batchName, smallStripValue, this.sawNestConfig);
        }

        /// <summary>
        /// The placements by material after boards of the same layout were stacked.
        /// </summary>
        public List<CutPlacementBlockInfoData> GetOverLapPlacementtBlockInfoDatas()
        {
            return placementData;
        }

        /// <summary>
        /// The saw file as one text, its lines joined by LineSeparator. With useVsaw the machine
        /// programs and the bar code list are made too.
        /// </summary>
        public string CreatSawString()
        {
            List<string> lines = CreateLines();
            BarCodeSawIndex = sawFile.headerInfos.Where(h => !h.isRenamant).Select(h => new Tuple<string, int>(h.BarCode, h.SawIndex)).ToList();
            if (useVsaw)
            {
                partSawString = CreateSawCommands();
            }
            return string.Join(LineSeparator, lines);
        }

        /// <summary>
        /// Writes the saw file to path, one record a line.
        /// </summary>
        public void CreateSaw(string path)
        {
            File.WriteAllLines(path, CreateLines(), Encoding.UTF8);
        }

        private List<string> CreateLines()
        {
            List<string> lines = new List<string>();
            lines.Add("@RBC," + batchName);
            List<string> boards = new List<string>();
            List<string> boardIds = new List<string>();
            List<string> parts = new List<string>();
            List<string> remnants = new List<string>();
            List<string> patterns = new List<string>();
            foreach (CutPlacementBlockInfoData data in placementData)
            {
                MaterialBoard material = data.materialBoard?.FirstOrDefault();
                string grain = material?.Grain ?? string.Empty;
                string kerf = Number(sawRadius);
                lines.Add(string.Join(",", new[]
                {
                    "@MAT2", data.Mat, string.Empty, string.Empty, grain, string.Empty,
                    kerf, kerf, kerf, kerf, kerf, kerf,
                    Number(material?.BlockEdgLeft ?? 0f), Number(material?.BlockEdgRight ?? 0f), Number(material?.BlockEdgTop ?? 0f), Number(material?.BlockEdgButton ?? 0f),
                    string.Empty, Number(material?.TrimRecutsFront ?? 0m), Number(material?.TrimRecutsBack ?? 0m)
                }));
                foreach (CutPlacementBlockInfo placement in data.PlaceInfoList ?? new List<CutPlacementBlockInfo>())
                {
                    int boardIndex = boardIds.IndexOf(placement.BoardID) + 1;
                    if (boardIndex == 0)
                    {
                        MaterialBoardInfo board = data.BoardInfo?.FirstOrDefault(b => b.BoardID == placement.BoardID);
                        boards.Add(string.Join(",", new[]
                        {
                            "@RPB", placement.BoardID ?? string.Empty,
                            Number(board != null ? (decimal)board.BoardLength : (decimal)placement.W),
                            Number(board != null ? (decimal)board.BoardWidth : (decimal)placement.H),
                            "0", "0", Number(board != null ? (decimal)board.BoardThick : (decimal)data.Size_Z),
                            data.Mat, "0", "0", board?.Grain ?? grain
                        }));
                        boardIds.Add(placement.BoardID);
                        boardIndex = boardIds.Count;
                    }
                    int copies = 1 + (placement.overLapCutPlacementBlockInfos?.Count ?? 0);
                    StringBuilder pattern = new StringBuilder();
                    if (placement.treeMergeResult != null)
                    {
                        bool isLeaf = placement.treeMergeResult.sawTreeBlockResults == null || placement.treeMergeResult.sawTreeBlockResults.Count == 0;
                        if (isLeaf)
                        {
                            pattern.Append('(');
                        }
                        AppendPattern(pattern, placement.treeMergeResult, 1, data, copies, parts, remnants);
                        if (isLeaf)
                        {
                            pattern.Append(')');
                        }
                    }
                    patterns.Add("@PTN2," + boardIndex + ",," + copies + ",1");
                    patterns.Add("@TPTN," + pattern);
                }
            }
            lines.AddRange(boards);
            lines.AddRange(parts);
            lines.AddRange(remnants);
            lines.AddRange(patterns);
            return lines;
        }

        /// <summary>
        /// Writes node as a piece or a bracketed group. A group at an odd depth is cut along the
        /// board, at an even depth across it; a node cut the other way is put one level deeper in
        /// a group of its own.
        /// </summary>
        private static void AppendPattern(StringBuilder pattern, SawTreeBlockResult node, int depth, CutPlacementBlockInfoData data, int copies, List<string> parts, List<string> remnants)
        {
            if (node.sawTreeBlockResults == null || node.sawTreeBlockResults.Count == 0)
            {
                pattern.Append(Piece(node, data, copies, parts, remnants));
                return;
            }
            CutDirectStyle expected = depth % 2 == 1 ? CutDirectStyle.LeftRight : CutDirectStyle.TopButton;
            pattern.Append('(');
            if (node.cutDirectStyle != expected)
            {
                AppendPattern(pattern, node, depth + 1, data, copies, parts, remnants);
            }
            else
            {
                for (int i = 0; i < node.sawTreeBlockResults.Count; i++)
                {
                    if (i > 0)
                    {
                        pattern.Append(',');
                    }
                    AppendPattern(pattern, node.sawTreeBlockResults[i], depth + 1, data, copies, parts, remnants);
                }
            }
            pattern.Append(')');
        }

        private static string Piece(SawTreeBlockResult node, CutPlacementBlockInfoData data, int copies, List<string> parts, List<string> remnants)
        {
            decimal width = node.bolckSize != null ? node.bolckSize.Width : node.HorizontalValue;
            decimal height = node.bolckSize != null ? node.bolckSize.Height : node.VerticalValue;
            if (node.bolckSize == null || node.bolckSize.isRenamant)
            {
                remnants.Add(string.Join(",", new[]
                {
                    "@XBRD", node.bolckSize?.partName ?? ("X" + (remnants.Count + 1)), Number(width), Number(height),
                    "0", "0", Number((decimal)data.Size_Z), data.Mat, "0", "0", "N", "Generated"
                }));
                return "X" + remnants.Count;
            }
            parts.Add(string.Join(",", new[]
            {
                "@NPL", (parts.Count + 1).ToString(CultureInfo.InvariantCulture), data.Mat, Number(width), Number(height),
                copies.ToString(CultureInfo.InvariantCulture), node.bolckSize.isExChangeWH ? "R" : "N",
                "0", "0", "0", "0", "0", "0", "0", node.bolckSize.partName ?? string.Empty, node.bolckSize.barCode ?? string.Empty
            }));
            return parts.Count.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The machine program of every pattern: its header line and its program.
        /// </summary>
        private List<string> CreateSawCommands()
        {
            List<string> commands = new List<string>();
            foreach (CutPlacementBlockInfoData data in placementData)
            {
                MaterialBoard material = data.materialBoard?.FirstOrDefault();
                foreach (CutPlacementBlockInfo placement in data.PlaceInfoList ?? new List<CutPlacementBlockInfo>())
                {
                    commands.AddRange(CalcCutSawCommd.PlacementSawCutCommdInfo(placement, sawFile.headerInfos, material, sawFile.materialDic, data.BoardInfo ?? new List<MaterialBoardInfo>(), smallStripValue, sawNestConfig, false, sawRadius));
                }
            }
            return commands;
        }

        /// <summary>
        /// Stacks the boards of one material that have the same layout (same board, the same
        /// pieces of the same sizes at the same places): the first keeps the others as its
        /// overlapped placements, each with the map of the first one's part ids to its own.
        /// </summary>
        private void StackSameLayouts()
        {
            foreach (CutPlacementBlockInfoData data in placementData)
            {
                if (data.PlaceInfoList == null || data.PlaceInfoList.Count < 2)
                {
                    continue;
                }
                List<CutPlacementBlockInfo> kept = new List<CutPlacementBlockInfo>();
                Dictionary<string, CutPlacementBlockInfo> bySignature = new Dictionary<string, CutPlacementBlockInfo>();
                foreach (CutPlacementBlockInfo placement in data.PlaceInfoList)
                {
                    string signature = Signature(placement);
                    if (signature != null && bySignature.TryGetValue(signature, out CutPlacementBlockInfo first))
                    {
                        List<SawTreeBlockResult> firstLeaves = Leaves(first.treeMergeResult);
                        List<SawTreeBlockResult> ownLeaves = Leaves(placement.treeMergeResult);
                        placement.OverLapUPI = new Dictionary<string, string>();
                        for (int i = 0; i < firstLeaves.Count; i++)
                        {
                            string firstUpi = firstLeaves[i].bolckSize?.path?.upi;
                            string ownUpi = ownLeaves[i].bolckSize?.path?.upi;
                            if (firstUpi != null && ownUpi != null && !placement.OverLapUPI.ContainsKey(firstUpi))
                            {
                                placement.OverLapUPI.Add(firstUpi, ownUpi);
                            }
                        }
                        if (first.overLapCutPlacementBlockInfos == null)
                        {
                            first.overLapCutPlacementBlockInfos = new List<CutPlacementBlockInfo>();
                        }
                        first.overLapCutPlacementBlockInfos.Add(placement);
                        continue;
                    }
                    if (signature != null)
                    {
                        bySignature.Add(signature, placement);
                    }
                    kept.Add(placement);
                }
                data.PlaceInfoList = kept;
            }
        }

        /// <summary>
        /// The layout of a placement as text (board and each leaf's place, size and kind), or null
        /// when it has no cut tree.
        /// </summary>
        private static string Signature(CutPlacementBlockInfo placement)
        {
            if (placement.treeMergeResult == null)
            {
                return null;
            }
            StringBuilder text = new StringBuilder(placement.BoardID ?? string.Empty);
            foreach (SawTreeBlockResult leaf in Leaves(placement.treeMergeResult))
            {
                text.Append('|').Append(leaf.Postition.X.ToString(CultureInfo.InvariantCulture))
                    .Append(';').Append(leaf.Postition.Y.ToString(CultureInfo.InvariantCulture))
                    .Append(';').Append(Number(leaf.HorizontalValue))
                    .Append(';').Append(Number(leaf.VerticalValue))
                    .Append(';').Append(leaf.bolckSize == null || leaf.bolckSize.isRenamant ? "X" : "P");
            }
            return text.ToString();
        }

        private static List<SawTreeBlockResult> Leaves(SawTreeBlockResult node)
        {
            List<SawTreeBlockResult> leaves = new List<SawTreeBlockResult>();
            if (node == null)
            {
                return leaves;
            }
            if (node.sawTreeBlockResults == null || node.sawTreeBlockResults.Count == 0)
            {
                leaves.Add(node);
                return leaves;
            }
            foreach (SawTreeBlockResult child in node.sawTreeBlockResults)
            {
                leaves.AddRange(Leaves(child));
            }
            return leaves;
        }

        private static string Number(decimal value)
        {
            return value.ToString("0.###", CultureInfo.InvariantCulture);
        }

        private static string Number(float value)
        {
            return Number((decimal)value);
        }
    }
}
