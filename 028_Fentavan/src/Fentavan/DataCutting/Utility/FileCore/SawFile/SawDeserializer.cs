/*
 * Turns a saw file, a list of comma-separated lines tagged by their first field, into boards,
 * panels, remnants, pattern strings and per-material settings, and then into cut trees. Each
 * pattern's cut expression is parsed character by character into nested TreeNode groups. Each
 * group is sized from the panel or remnant its tokens name. The trees are grouped by board name,
 * and each root is sized to its board, with the axes swapped when the pattern is rotated. The
 * trees feed SVG rendering through ConvertTreeToSvg, a per-pattern part list with quantities, and
 * a recursive size calculation that adds kerfs and trims. Pattern strings and PTN entries are
 * paired by their position in the file, so their order must match.
 */
using Fentavan.DataCutritePartner.Entity.DataModel;
using Fentavan.DataCutritePartner.Enums;
using Fentavan.DataCutritePartner.Model;
using Fentavan.DataCutritePartner.RectUtil.Model;
using Fentavan.DataCutritePartner.Utility.SawFile;
using Newtonsoft.Json;
using Svg;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// Both constructors fill SawFile and _sawTreeDic once; the public methods then reach back into
    /// SawFile through the pattern position stored in each TreeResult.Id.
    /// </summary>
    public class SawDeserializer
    {
        /// <summary>
        /// Parsed content of the file; CutPattenInfos, SawStrs, BoardList, PartList and
        /// RemanBoardList are looked up by position in the methods below.
        /// </summary>
        public readonly SawFile SawFile;
        private readonly SawImageConfig sawImageConfig;
        /// <summary>
        /// Trees grouped by board name, built at construction; MaxRectangle reads this dictionary,
        /// while the SVG methods build a fresh set through GetSawTree.
        /// </summary>
        public readonly Dictionary<string, List<TreeResult>> _sawTreeDic;
        /// <summary>
        /// Supplies PartType per panel, matched in PNL2 by the panel's zero-based position.
        /// </summary>
        private readonly CutritePartInfos _cutritePartInfos;

        /// <summary>
        /// Reads the saw file at filePath and builds its boards' cut trees. Without a config the
        /// default image settings are used; without part infos no part counts as refilled.
        /// </summary>
        public SawDeserializer(string filePath, SawImageConfig config = null, CutritePartInfos cutritePartInfos = null)
        {
            // Both fields must be assigned before the file is read: MAT2 stores sawImageConfig in
            // every material config and PNL2 looks up part types in _cutritePartInfos.
            this.sawImageConfig = config ?? new SawImageConfig();
            this._cutritePartInfos = cutritePartInfos ?? new CutritePartInfos();
            // The file is read before the trees are built: the trees come from its board,
            // pattern and material lists.
            this.SawFile = ProcessSawFile(filePath);
            this._sawTreeDic = GetSawTree();
        }

        /// <summary>
        /// Reads a saw file given as its lines.
        /// </summary>
        public SawDeserializer(string[] fileContent, SawImageConfig config = null, CutritePartInfos cutritePartInfos = null)
        {
            // Same order as the path constructor: settings first, then parsing, then tree
            // building.
            this.sawImageConfig = config ?? new SawImageConfig();
            this._cutritePartInfos = cutritePartInfos ?? new CutritePartInfos();
            this.SawFile = LoadFileLines(fileContent);
            this._sawTreeDic = GetSawTree();
        }
        /// <summary>
        /// Pairs the i-th pattern string with the i-th PTN entry, finds its board through the
        /// 1-based BoardNum and that board's material config by board name, and parses the string
        /// with the config's SawBladeDiaHs. A board name with no material entry throws
        /// KeyNotFoundException, and more pattern strings than PTN entries throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private Dictionary<string, List<TreeResult>> GetSawTree()
        {
            Dictionary<string, List<TreeResult>> _sawTreeDic = new Dictionary<string, List<TreeResult>>();
            for (int i = 0; i < SawFile.SawStrs.Count; i++)
            {
                // BoardNum is 1-based: BoardNum 1 selects BoardList[0].
                Board RelativeBoard = SawFile.BoardList[SawFile.CutPattenInfos[i].BoardNum - 1];
                CutImageConfig MatCutImageConfig = SawFile.CutImageConfig[RelativeBoard.BoardName];
                TreeNode treeNode = GetSawTreeResult(SawFile.SawStrs[i], MatCutImageConfig.SawBladeDiaHs);
                if (!_sawTreeDic.ContainsKey(RelativeBoard.BoardName))
                {
                    _sawTreeDic.Add(RelativeBoard.BoardName, new List<TreeResult>());
                }

                // The root takes the board's outer size, and rotation swaps the axes: with
                // BoardWeight 2440 and BoardHeight 1220, an unrotated root gets VerticalValue 1220
                // and HorizontalValue 2440, and a rotated one the reverse.
                bool isRotate = SawFile.CutPattenInfos[i].isRotate;
                treeNode.sawTree.VerticalValue = isRotate == false ? (decimal)RelativeBoard.BoardHeight : (decimal)RelativeBoard.BoardWeight;

                treeNode.sawTree.HorizontalValue = isRotate ? (decimal)RelativeBoard.BoardHeight : (decimal)RelativeBoard.BoardWeight;
                // Id keeps the pattern position i, so later lookups into CutPattenInfos and
                // SawStrs find the matching entry.
                _sawTreeDic[RelativeBoard.BoardName].Add(new TreeResult() { Id = i, SawTreeBlockResult = treeNode.sawTree });
            }
            return _sawTreeDic;
        }

        /// <summary>
        /// Renders every pattern to SVG XML text, board by board and by pattern position within a
        /// board. GetSawTree runs again here, so the rendered trees are new objects rather than
        /// those held in _sawTreeDic.
        /// </summary>
        public List<string> GetXmls()
        {
            List<string> outXmls = new List<string>();
            Dictionary<string, List<TreeResult>> _sawTreeDic = GetSawTree();
            foreach (var treekvp in _sawTreeDic)
            {
                foreach (var tree in treekvp.Value)
                {
                    // The rotation flag comes from the tree's own PTN entry, so each drawing
                    // follows its own pattern line.
                    string XML = new ConvertTreeToSvg(tree.SawTreeBlockResult, SawFile.CutImageConfig[treekvp.Key], SawFile.CutPattenInfos[tree.Id].isRotate).GetSvg().Document.GetXML();
                    outXmls.Add(XML);
                }
            }

            return outXmls;
        }

        /// <summary>
        /// Appends each rendered document to matSvg under its board name and creates the list on
        /// first use, so documents already in the dictionary are kept and new ones follow them.
        /// </summary>
        public void GetMatXmlDic(ref Dictionary<string, List<SvgDocument>> matSvg)
        {
            Dictionary<string, List<TreeResult>> _sawTreeDic = GetSawTree();
            foreach (var treekvp in _sawTreeDic)
            {
                foreach (var tree in treekvp.Value)
                {
                    SvgResult svgResult = new ConvertTreeToSvg(tree.SawTreeBlockResult, SawFile.CutImageConfig[treekvp.Key], SawFile.CutPattenInfos[tree.Id].isRotate).GetSvg();

                    if (matSvg.ContainsKey(treekvp.Key))
                    {
                        matSvg[treekvp.Key].Add(svgResult.Document);
                    }
                    else
                    {
                        matSvg.Add(treekvp.Key, new List<SvgDocument>()
                        {
                            svgResult.Document
                        });
                    }
                }
            }
        }


        /// <summary>
        /// Renders each pattern and attaches its waste ratio, the parts parsed from its pattern
        /// string with their quantities, its PTN entry and its board; like GetXmls it builds a new
        /// set of trees first.
        /// </summary>
        public List<SvgWithInfo> GetSvgWithInfos()
        {
            List<SvgWithInfo> outXmls = new List<SvgWithInfo>();
            Dictionary<string, List<TreeResult>> _sawTreeDic = GetSawTree();
            foreach (var treekvp in _sawTreeDic)
            {
                foreach (var tree in treekvp.Value)
                {
                    SvgResult svgResult = new ConvertTreeToSvg(tree.SawTreeBlockResult, SawFile.CutImageConfig[treekvp.Key], SawFile.CutPattenInfos[tree.Id].isRotate).GetSvg();
                    SvgWithInfo svgItem = new SvgWithInfo();
                    svgItem.SvgDocument = svgResult.Document;
                    svgItem.WastRatio = svgResult.WastRatio;
                    // The part list is parsed from the raw pattern string, not from the tree, so
                    // quantities written after '*' are read here.
                    svgItem.Parts = OverlappingPartParser(SawFile.SawStrs[tree.Id]);
                    svgItem.CutPattenInfo = SawFile.CutPattenInfos[tree.Id];
                    svgItem.Board = SawFile.BoardList[svgItem.CutPattenInfo.BoardNum - 1];
                    outXmls.Add(svgItem);
                }
            }

            return outXmls;
        }
        /// <summary>
        /// Reads all lines at once and parses them the same way as the line-array constructor;
        /// File.ReadAllLines throws if the path cannot be read.
        /// </summary>
        private SawFile ProcessSawFile(string path)
        {
            string[] SawStrs = File.ReadAllLines(path);
            return LoadFileLines(SawStrs);
        }

        /// <summary>
        /// Splits each line on commas and dispatches on its first field; a line whose first field
        /// matches no command is skipped. Panels and materials get 1-based running numbers in file
        /// order, and later lookups rely on them: the third panel line gets index 3 and is stored
        /// at PartList[2].
        /// </summary>
        private SawFile LoadFileLines(IEnumerable<string> values)
        {
            SawFile sawFile = new SawFile();
            // OriginCmd keeps every input line in file order, skipped ones included.
            sawFile.OriginCmd = values.ToList();
            int matIndex = 1;
            int pnlIndex = 1;

            foreach (var text in values)
            {
                string[] parms = text.Split(new char[] { ',' });
                string cutSymbol = parms[0];
                switch (cutSymbol)
                {
                    case Cmd.HEADER:
                        sawFile.PartHeader.Add(BRD1(parms));
                        break;

                    case Cmd.BOARD:
                        sawFile.BoardList.Add(BRD2(parms));
                        break;

                    case Cmd.PANEL:
                        sawFile.PartList.Add(PNL2(parms, pnlIndex));
                        pnlIndex++;
                        break;

                    // A pattern line is stored whole through PTNR instead of through parms,
                    // because its cut expression contains commas of its own.
                    case Cmd.PATTERN:
                        sawFile.SawStrs.Add(PTNR(text));
                        break;

                    case Cmd.PTN:
                        sawFile.CutPattenInfos.Add(PTN2(parms));
                        break;

                    case Cmd.MAT:
                        var matConf = MAT2(parms, matIndex);
                        // A later material line with the same name replaces the earlier config,
                        // while matIndex still advances.
                        sawFile.CutImageConfig[matConf.MatName] = matConf;
                        matIndex++;
                        break;

                    case Cmd.RBRD:
                        // Remnant boards are kept in file order; an id carrying the remnant marker
                        // refers to them 1-based.
                        sawFile.RemanBoardList.Add(XBRD2(parms));
                        break;

                    default:
                        break;
                }
            }

            return sawFile;
        }

        /// <summary>
        /// Field positions are 2 for width, 3 for height, 6 for thickness, 7 for name and 10 for
        /// grain. float.Parse follows the current culture's decimal separator, and a line with
        /// fewer than 11 fields throws IndexOutOfRangeException.
        /// </summary>
        private Board BRD2(string[] strs)
        {
            return new Board
            {
                BoardName = strs[7],
                BoardWeight = float.Parse(strs[2]),
                BoardHeight = float.Parse(strs[3]),

                BoardThiness = float.Parse(strs[6]),
                Grain = strs[10],
            };
        }

        /// <summary>
        /// Builds a panel from fields 2 to 6 and field 14, takes the last field as barcode, and
        /// keeps all fields in PartArr, which GetBolckSize copies into each block.
        /// </summary>
        private Part PNL2(string[] strs, int index)
        {

            Part part = new Part()
            {
                Index = index,
                PartWidth = decimal.Parse(strs[3]),
                PartHeight = decimal.Parse(strs[4]),
                BoardName = strs[2],
                Grain = strs[6],
                PartName = strs[14],
                Barcode = strs.LastOrDefault(),
                RequireQty = int.Parse(strs[5]),
                PartArr = strs
            };
            // index is 1-based while PartId is 0-based, so the third panel (index 3) matches
            // PartId 2; with no match PartType keeps its default.
            var cutDict = _cutritePartInfos.CutritPartsIndexs.FirstOrDefault(x => x.PartId == index - 1);
            if (cutDict != null)
            {
                part.PartType = cutDict.PartType;
            }
            return part;
        }

        /// <summary>
        /// Keeps the line from its sixth character on, and that remainder is parsed as the cut
        /// expression; a line shorter than five characters throws ArgumentOutOfRangeException.
        /// </summary>
        private string PTNR(string str)
        {
            return str.Substring(5);
        }

        /// <summary>
        /// Any non-blank text in field 2 marks the pattern as rotated.
        /// </summary>
        private CutPattenInfo PTN2(string[] strs)
        {
            return new CutPattenInfo
            {
                BoardNum = int.Parse(strs[1]),
                isRotate = !string.IsNullOrWhiteSpace(strs[2]),
                PanelQuantity = int.Parse(strs[3]),
                NumberOfCycles = int.Parse(strs[4]),
            };
        }

        /// <summary>
        /// Builds a tree from a cut expression. '(' opens a group under the current node, and the
        /// text before the next ',' or ')' becomes a leaf sized by GetBolckSize. Each close folds
        /// the current node into its parent, summing along one axis and taking the maximum along
        /// the other. A ')' after a leaf closes only that leaf, and the group itself folds on the
        /// next delimiter that arrives with an empty buffer, so the outermost group stays current
        /// and is returned.
        /// </summary>
        private TreeNode GetSawTreeResult(string cmd, float SawBladeDiaHs)
        {
            // flag is handed to every new node, flips with each level, and picks which axis a fold
            // sums.
            bool flag = false;
            // While set, every character up to the next '>' is buffered, so commas and parentheses
            // inside <...> stay in one leaf token.
            bool isRenamant = false;
            TreeNode treeNode = new TreeNode(null, true, SawBladeDiaHs);
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < cmd.Length; i++)
            {
                if (isRenamant && cmd[i] != '>')
                {
                    stringBuilder.Append(cmd[i]);
                    continue;
                }

                char symble = cmd[i];
                switch (symble)
                {
                    case '(':
                        TreeNode newTree = new TreeNode(treeNode, flag, SawBladeDiaHs);
                        newTree.ParentNode = treeNode;
                        treeNode = newTree;

                        flag = !flag;
                        break;

                    case ')':
                    case ',':
                        // With an empty buffer no leaf is made and the fold below acts on the
                        // current group itself, which is how a group ended by ')' reaches its
                        // parent.
                        if (stringBuilder.Length > 0)
                        {
                            TreeNode newSawNode = new TreeNode(treeNode, flag, SawBladeDiaHs);
                            BolckSize bolckSize = GetBolckSize(stringBuilder.ToString());
                            newSawNode.sawTree.bolckSize = bolckSize;
                            newSawNode.sawTree.VerticalValue = bolckSize.Height;
                            newSawNode.sawTree.HorizontalValue = bolckSize.Width;
                            newSawNode.ParentNode = treeNode;

                            treeNode = newSawNode;
                            // This flip and the one after the fold return flag to its value from
                            // before the leaf, so sibling leaves in one group share a direction.
                            flag = !flag;
                        }
                        // For "(1,2)" with panel 1 at 100 by 50 and panel 2 at 200 by 80, both
                        // leaves fold with flag false. The group's HorizontalValue grows by 100
                        // and then by 200, and its VerticalValue becomes the largest of its own
                        // value, 50 and 80.
                        if (flag)
                        {
                            treeNode.ParentNode.sawTree.VerticalValue += treeNode.sawTree.VerticalValue;
                            treeNode.ParentNode.sawTree.HorizontalValue = Math.Max(treeNode.ParentNode.sawTree.HorizontalValue, treeNode.sawTree.HorizontalValue);
                        }
                        else
                        {
                            treeNode.ParentNode.sawTree.HorizontalValue += treeNode.sawTree.HorizontalValue;
                            treeNode.ParentNode.sawTree.VerticalValue = Math.Max(treeNode.ParentNode.sawTree.VerticalValue, treeNode.sawTree.VerticalValue);
                        }
                        // Stepping up from the root leaves ParentNode null, so one more delimiter
                        // than '(' makes the next fold throw NullReferenceException.
                        treeNode = treeNode.ParentNode;
                        flag = !flag;
                        stringBuilder = new StringBuilder();
                        break;

                    case '<':
                        // The angle brackets stay in the token; GetBolckSize treats them as
                        // separators.
                        isRenamant = true;
                        stringBuilder.Append(cmd[i]);
                        continue;

                    case '>':
                        isRenamant = false;
                        stringBuilder.Append(cmd[i]);
                        continue;

                    default:
                        stringBuilder.Append(cmd[i]);
                        break;
                }
            }

            // Text after the last delimiter never becomes a leaf.
            return treeNode;
        }

        /// <summary>
        /// Sizes a leaf from the first id in its token. CrossLine markers are removed, '&lt;',
        /// '&gt;', ',' and '*' act as separators, and the first non-empty piece is the id. For
        /// "&lt;3,4&gt;" that is 3 and for "5*2" it is 5, so a joined group is sized by its first
        /// member and a quantity never changes the size.
        /// </summary>
        private BolckSize GetBolckSize(string val)
        {
            var firstCmd = val.Replace(Symbol.CrossLine, "").Replace("<", "@").Replace(">", "@").Replace(",", "@").Replace("*", "@").Split(new char[] { '@' }).FirstOrDefault(x => !string.IsNullOrEmpty(x));
            var firstPartId = firstCmd;

            // A CrossLine marker anywhere in the token swaps width and height for the whole leaf.
            bool isExChangeWH = val.Contains(Symbol.CrossLine);
            // firstCmd is null when the token has no non-empty piece, and this call then throws
            // NullReferenceException.
            bool isRenamant = firstCmd.Contains(Symbol.x);
            // The id is 1-based, so "7" reads PartList[6], or RemanBoardList[6] when it carries
            // Symbol.x; an id past the list's end throws ArgumentOutOfRangeException.
            int PartId = int.Parse(firstCmd.Replace(Symbol.CrossLine, "").Replace(Symbol.x, "")) - 1;

            Part part;
            if (isRenamant)
            {
                part = SawFile.RemanBoardList[PartId];
            }
            else
            {
                part = SawFile.PartList[PartId];
            }
            decimal width = isExChangeWH ? part.PartHeight : part.PartWidth;
            decimal height = isExChangeWH ? part.PartWidth : part.PartHeight;

            // PartId keeps the id text with any remnant marker, and OriStrCmd keeps the whole
            // token, including any quantity and joined ids.
            return new BolckSize()
            {
                Width = width,
                Height = height,
                isExChangeWH = isExChangeWH,
                barCode = part.Barcode,
                isRenamant = isRenamant,
                partName = part.PartName,
                matName = part.BoardName,
                PartId = firstPartId,
                OriStrCmd = val,
                PartArr = part.PartArr,
                RenmantType = part.RenmantType,
                PartType = part.PartType
            };
        }

        /// <summary>
        /// Reads one material's cut settings from fields 6 to 15, 17 and 18. An empty field keeps
        /// the CutImageConfig default, and a non-empty one must parse as a float. Every config gets
        /// the same sawImageConfig instance.
        /// </summary>
        private CutImageConfig MAT2(string[] str, int matIndex)
        {
            CutImageConfig CutImageConfig = new CutImageConfig();
            CutImageConfig.SawImageConfig = sawImageConfig;
            // MatName becomes the dictionary key in LoadFileLines and must equal a board's
            // BoardName for GetSawTree to find it.
            if (!string.IsNullOrEmpty(str[1]))
            {
                CutImageConfig.MatName = str[1];
            }

            if (!string.IsNullOrEmpty(str[6]))
            {
                CutImageConfig.SawBladeSthLs = float.Parse(str[6]);
            }

            if (!string.IsNullOrEmpty(str[7]))
            {
                CutImageConfig.SawBladeSthTs = float.Parse(str[7]);
            }

            if (!string.IsNullOrEmpty(str[8]))
            {
                // SawBladeSthHs is the kerf MaxRectangle adds between sibling pieces.
                CutImageConfig.SawBladeSthHs = float.Parse(str[8]);
            }

            if (!string.IsNullOrEmpty(str[9]))
            {
                CutImageConfig.SawBladeDiaLs = float.Parse(str[9]);
            }

            if (!string.IsNullOrEmpty(str[10]))
            {
                CutImageConfig.SawBladeDiaTs = float.Parse(str[10]);
            }

            if (!string.IsNullOrEmpty(str[11]))
            {
                // SawBladeDiaHs is the value GetSawTree passes to every TreeNode of this
                // material's patterns.
                CutImageConfig.SawBladeDiaHs = float.Parse(str[11]);
            }

            if (!string.IsNullOrEmpty(str[12]))
            {
                CutImageConfig.LongtitudinalTrimmingFront = float.Parse(str[12]);
            }

            if (!string.IsNullOrEmpty(str[13]))
            {
                CutImageConfig.LongtitudinalTrimmingRear = float.Parse(str[13]);
            }

            if (!string.IsNullOrEmpty(str[14]))
            {
                CutImageConfig.TransverseTrimmingFront = float.Parse(str[14]);
            }

            if (!string.IsNullOrEmpty(str[15]))
            {
                CutImageConfig.TransverseTrimmingRear = float.Parse(str[15]);
            }

            if (!string.IsNullOrEmpty(str[17]))
            {
                // MaxRectangle adds TrimCutForFrontRecut twice to each inner group below the
                // second level.
                CutImageConfig.TrimCutForFrontRecut = float.Parse(str[17]);
            }

            if (!string.IsNullOrEmpty(str[18]))
            {
                CutImageConfig.TrimCutForRearRecut = float.Parse(str[18]);
            }

            // matIndex is the material's 1-based position among material lines.
            CutImageConfig.MatIndex = matIndex;
            return CutImageConfig;
        }

        /// <summary>
        /// Remnant boards are held as Part, which lets GetBolckSize and OverlappingPartParser read
        /// remnant and panel ids the same way; width comes from field 2, height from field 3 and
        /// name from field 1.
        /// </summary>
        private Part XBRD2(string[] strs)
        {
            Part part = new Part()
            {
                BoardName = strs[7],
                PartHeight = decimal.Parse(strs[3]),
                PartWidth = decimal.Parse(strs[2]),
                PartName = strs[1],
                Grain = strs[10],
            };

            // The first field whose text is exactly the name of a RenmantType member sets the
            // type, and Enum.IsDefined compares names case-sensitively; with no match RenmantType
            // keeps its default.
            foreach (string s in strs)
            {
                if (Enum.IsDefined(typeof(RenmantType), s))
                {
                    part.RenmantType = (RenmantType)Enum.Parse(typeof(RenmantType), s);
                    break;
                }
            }
            return part;
        }

        /// <summary>
        /// A header line contributes only its field 1.
        /// </summary>
        private string BRD1(string[] str)
        {
            return str[1];
        }

        /// <summary>
        /// Lists the parts of a pattern string with quantities and a running position. Text before
        /// a delimiter is an id, or, after '*', a count for the id read just before the '*'. The
        /// position advances after each entry except inside &lt;...&gt;. For "(&lt;4,5&gt;,6*3)",
        /// panels 4 and 5 both get position 1 and panel 6 gets position 2 with Qty 3.
        /// </summary>
        private List<OverlapPart> OverlappingPartParser(string val)
        {
            List<OverlapPart> overlapParts = new List<OverlapPart>();
            StringBuilder getNumberStr = new StringBuilder();
            Part dealPart = new Part();
            // 0 means the buffer holds an id; 1 means it holds a count after '*'.
            int dealwithStyle = 0;
            int dealPartCount = 1;
            int Index = 1;
            bool JoinPanelStart = false;
            for (int i = 0; i < val.Length; i++)
            {
                // Cmd is the text buffered before the current character.
                string Cmd = getNumberStr.ToString();
                switch (val[i])
                {
                    case '(':
                    case ')':
                    case ',':
                    case '<':
                    case '>':
                        if (val[i] == '<')
                        {
                            JoinPanelStart = true;
                        }

                        // The join flag changes before the pending token is recorded, so the token
                        // that ends at '>' still advances Index.
                        if (val[i] == '>')
                        {
                            JoinPanelStart = false;
                        }

                        if (getNumberStr.Length > 0)
                        {
                            Cmd = Cmd.Replace(Symbol.CrossLine, "");
                            if (dealwithStyle == 0)
                            {
                                if (Cmd.Contains('X'))
                                {
                                    // TryParse yields 0 for text it cannot read, and index -1 then
                                    // throws ArgumentOutOfRangeException.
                                    int.TryParse(Cmd.Replace(Symbol.x, ""), out int remnantIndex);
                                    dealPart = SawFile.RemanBoardList[remnantIndex - 1];
                                }
                                else
                                {
                                    int.TryParse(Cmd, out int partIndex);
                                    dealPart = SawFile.PartList[partIndex - 1];
                                }
                                dealPartCount = 1;
                            }
                            else if (dealwithStyle == 1)
                            {
                                // An unreadable count leaves Qty 0, while a '*' followed directly
                                // by a delimiter adds no entry at all.
                                int.TryParse(Cmd, out int partCount);
                                dealPartCount = partCount;
                            }

                            OverlapPart overlapPart = new OverlapPart();
                            overlapPart.Part = dealPart;
                            overlapPart.Qty = dealPartCount;
                            overlapPart.Index = Index;
                            overlapParts.Add(overlapPart);
                            if (!JoinPanelStart)
                            {
                                Index++;
                            }
                        }
                        dealwithStyle = 0;
                        getNumberStr = new StringBuilder();
                        continue;

                    case '*':
                        // The '*' of a leading CrossLine marker belongs to the id, not to a quantity.
                        if (Cmd == "X")
                        {
                            break;
                        }

                        Cmd = Cmd.Replace(Symbol.CrossLine, "");
                        if (Cmd.Contains('X'))
                        {
                            int.TryParse(Cmd.Replace(Symbol.x, ""), out int remnantNo);
                            dealPart = SawFile.RemanBoardList[remnantNo - 1];
                        }
                        else
                        {
                            int.TryParse(Cmd, out int partNo);
                            dealPart = SawFile.PartList[partNo - 1];
                        }

                        dealwithStyle = 1;
                        getNumberStr = new StringBuilder();
                        continue;

                    case '+':
                        // '+' is kept in the buffer, and int.TryParse accepts it as a leading sign
                        // in a count such as "+3".
                        getNumberStr.Append(val[i]);
                        continue;

                    default:
                        break;
                }

                getNumberStr.Append(val[i]);
            }

            return overlapParts;
        }

        /// <summary>
        /// Computes each pattern's cut size from the stored trees, keyed by pattern position, with
        /// its material's SawBladeSthHs as kerf and TrimCutForFrontRecut as inner margin. A null or
        /// wrong-length trim counts as four zeros. The first and third trims go on the TopButton
        /// axis and the second and fourth on the other axis, at the two top tree levels only.
        /// </summary>
        public Dictionary<int, PointF> MaxRectangle(float[] trim = null)
        {
            if (trim == null || trim.Length != 4)
            {
                trim = new float[] { 0, 0, 0, 0 };
            }
            Dictionary<int, PointF> BoardCutInfos = new Dictionary<int, PointF>();
            foreach (var treekvp in _sawTreeDic)
            {
                foreach (var tree in treekvp.Value)
                {
                    // The board, and with it the material, come from the tree's own PTN entry.
                    int boardIndex = SawFile.CutPattenInfos[tree.Id].BoardNum - 1;
                    CutImageConfig MatCutImageConfig = SawFile.CutImageConfig[SawFile.BoardList[boardIndex].BoardName];
                    PointF point = GetBoardCutDimensions(tree.SawTreeBlockResult, MatCutImageConfig.SawBladeSthHs, MatCutImageConfig.TrimCutForFrontRecut, trim);
                    BoardCutInfos[tree.Id] = point;
                }
            }

            return BoardCutInfos;
        }

        #region 列表出的每块的切割结果

        /// <summary>
        /// 获取切割后的板件尺寸
        /// </summary>
        /// <param name="SawBladeThickness">锯切厚度/锯路叠加参数</param>
        /// <param name="CutMarginParam">“修边”横向/纵向切除板件宽度参数,裁切横向切除宽度</param>
        /// <param name="trim">修边参数</param>
        private PointF GetBoardCutDimensions(SawTreeBlockResult SawTreeBlockResult, float SawBladeThickness, float CutMarginParam, float[] trim, int recLevel = 0)
        {
            PointF pointF = new PointF();

            // A node without a child list is a leaf and reports its own size, HorizontalValue as X
            // and VerticalValue as Y.
            if (SawTreeBlockResult.sawTreeBlockResults == null)
            {
                pointF.X = (float)SawTreeBlockResult.HorizontalValue;
                pointF.Y = (float)SawTreeBlockResult.VerticalValue;
                return pointF;
            }

            // Children stack along Y under TopButton and along X otherwise, each followed by one
            // kerf, while the other axis keeps the largest child. An empty, non-null list skips
            // the loop, so that axis ends at minus one kerf plus any margin or trim.
            foreach (var childNode in SawTreeBlockResult.sawTreeBlockResults)
            {
                PointF childPoint = GetBoardCutDimensions(childNode, SawBladeThickness, CutMarginParam, trim, recLevel + 1);
                if (SawTreeBlockResult.cutDirectStyle == CutDirectStyle.TopButton)
                {
                    pointF.X = Math.Max(pointF.X, childPoint.X);
                    pointF.Y += childPoint.Y + SawBladeThickness;
                }
                else
                {
                    pointF.Y = Math.Max(pointF.Y, childPoint.Y);
                    pointF.X += childPoint.X + SawBladeThickness;
                }
            }

            if (SawTreeBlockResult.cutDirectStyle == CutDirectStyle.TopButton)
            {
                // Removing one kerf leaves n-1 cuts for n children. At level 0 under TopButton,
                // with child heights 100 and 200, kerf 4 and trim {10, 0, 10, 0}: Y = 104 + 204 -
                // 4 + 20 = 324.
                pointF.Y -= SawBladeThickness;
                // Groups below level 1 that carry no block get the margin on both sides, levels 0
                // and 1 get the outer trims, and blocks deeper down get neither.
                if (SawTreeBlockResult.bolckSize == null && recLevel > 1)
                {
                    pointF.Y += CutMarginParam * 2f;
                }
                else if (recLevel == 0 || recLevel == 1)
                {
                    pointF.Y += trim[0] + trim[2];
                }

                // The cross axis is then set from the first child that carries a block, replacing
                // the maximum found above; with no such child the maximum stands.
                var firstChildNode = SawTreeBlockResult.sawTreeBlockResults.FirstOrDefault(x => x.bolckSize != null);
                if (firstChildNode != null)
                {
                    pointF.X = (float)firstChildNode.HorizontalValue;
                }
            }
            else
            {
                // Same steps on the X axis, using the second and fourth trims.
                pointF.X -= SawBladeThickness;
                if (SawTreeBlockResult.bolckSize == null && recLevel > 1)
                {
                    pointF.X += CutMarginParam * 2f;
                }
                else if (recLevel == 0 || recLevel == 1)
                {
                    pointF.X += trim[1] + trim[3];
                }

                var firstChildNode = SawTreeBlockResult.sawTreeBlockResults.FirstOrDefault(x => x.bolckSize != null);
                if (firstChildNode != null)
                {
                    pointF.Y = (float)firstChildNode.VerticalValue;
                }
            }

            return pointF;
        }

        #endregion
    }
}
