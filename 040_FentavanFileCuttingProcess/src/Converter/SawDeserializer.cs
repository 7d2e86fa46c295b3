/*
 * Parses a line-based saw cutting file into a SawFile. Each line is split on commas and routed by
 * its first field to a record parser for boards, parts, remnant boards, material settings, pattern
 * info or raw pattern strings. Each pattern string is then parsed character by character into a
 * nested size tree, resolving its part ids against the part and remnant lists, so every line must
 * be read before any tree is built. The public methods group those trees by board name and either
 * render them through ConvertTreeToSvg or measure the used extent of each pattern.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Fentavan.FileCuttingProcess.Converter;
using Fentavan.FileCuttingProcess.Enums;
using Fentavan.FileCuttingProcess.Model;
using System.Runtime.CompilerServices;
using System.Text;
using Svg;

namespace Fentavan.FileCuttingProcess.Converter
{
    /// <summary>
    /// .saw file deserializer
    /// </summary>
    public class SawDeserializer
    {
        /// <summary>
        /// origin saw file
        /// </summary>
        private readonly SawFile file;
        /// <summary>
        /// Shared by reference into every material's CutImageConfig built in MAT2, so all materials
        /// from one file see the same instance.
        /// </summary>
        private readonly SawImageConfig sawImageConfig;
        /// <summary>
        /// Trees keyed by board name, built once at construction; only MaxRectangle reads this
        /// field, while the SVG methods rebuild fresh trees on each call.
        /// </summary>
        private readonly Dictionary<string, List<TreeResult>> boardTreeresult;

        /// <summary>
        /// Read by PNL2 while lines are parsed, so it has to be assigned before Deserialize runs.
        /// </summary>
        private readonly CutritePartInfos cutritePartInfos;

        /// <summary>
        /// Initializes a new instance of the <see cref="SawDeserializer"/> class.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SawDeserializer(string filePath, SawImageConfig config = null, CutritePartInfos cutritePartInfos = null)
        {
            // A null config or part-info argument falls back to a new default instance, so later
            // code can dereference both fields without checks.
            if (config == null)
            {
                sawImageConfig = new SawImageConfig();
            }
            else
            {
                sawImageConfig = config;
            }

            if (cutritePartInfos == null)
            {
                this.cutritePartInfos = new CutritePartInfos();
            }
            else
            {
                this.cutritePartInfos = cutritePartInfos;
            }

            // Order matters: the part infos must already be set because PNL2 reads them, and the
            // trees can only be built after the file has been parsed because the tree parser looks
            // up parts and remnants in it.
            file = Deserialize(filePath);
            boardTreeresult = GetBlankTreeResults();
        }

        /// <summary>
        /// Same set-up as the path constructor, but parses lines already held in memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SawDeserializer(string[] fileContent, SawImageConfig config = null,
            CutritePartInfos cutritePartInfos = null)
        {
            if (config == null)
            {
                sawImageConfig = new SawImageConfig();
            }
            else
            {
                sawImageConfig = config;
            }

            if (cutritePartInfos == null)
            {
                this.cutritePartInfos = new CutritePartInfos();
            }
            else
            {
                this.cutritePartInfos = cutritePartInfos;
            }

            // Same ordering rule as the path constructor: parse first, then build the trees from
            // the parsed lists.
            file = Deserialize(fileContent);
            boardTreeresult = GetBlankTreeResults();
        }

        /// <summary>
        /// get boards trees results
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Dictionary<string, List<TreeResult>> GetBlankTreeResults()
        {
            // Pairs the i-th PTNR pattern string with the i-th PTN2 record, so the file has to
            // hold at least as many PTN2 lines as PTNR lines, in matching order.
            Dictionary<string, List<TreeResult>> result = new Dictionary<string, List<TreeResult>>();
            for (int i = 0; i < file.SawStrs.Count; i++)
            {
                // BoardNum is one-based, so a pattern on board 1 reads BoardList[0].
                Board board = file.BoardList[file.CutPattenInfos[i].BoardNum - 1];
                // Material settings are looked up by board name, so a MAT2 name has to match the
                // BRD2 board name or the indexer throws KeyNotFoundException; the SawBladeDiaHs
                // value becomes the kerf width in the tree.
                CutImageConfig matConfig = file.CutImageConfig[board.BoardName];
                TreeNode treeNode = CreateTreeNode(file.SawStrs[i], matConfig.SawBladeDiaHs);
                if (!result.ContainsKey(board.BoardName))
                {
                    result.Add(board.BoardName, new List<TreeResult>());
                }
                // A non-blank rotation field swaps the root dimensions: a board with BoardWeight
                // 2800 and BoardHeight 2070 gets vertical 2070 and horizontal 2800, or vertical
                // 2800 and horizontal 2070 when rotated.
                bool IsRotate = file.CutPattenInfos[i].isRotate;
                // Replaces whatever sizes the parser summed into the returned node with the
                // board's full dimensions.
                treeNode.sawTree.VerticalValue = !IsRotate ? (decimal)board.BoardHeight : (decimal)board.BoardWeight;
                treeNode.sawTree.HorizontalValue = IsRotate ? (decimal)board.BoardHeight : (decimal)board.BoardWeight;
                // Id keeps the pattern index so callers can find the matching PTN2 info and PTNR
                // string again.
                result[board.BoardName].Add(new TreeResult()
                {
                    Id = i,
                    SawTreeBlockResult = treeNode.sawTree
                });
            }

            return result;
        }

        /// <summary>
        /// generate all xmls
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetXmls()
        {
            var returnVal = new List<string>();
            // Builds fresh trees on each call; output runs board by board in dictionary order,
            // then in pattern order within each board.
            var result = GetBlankTreeResults();
            foreach (var boardTreeResult in result)
            {
                foreach (var item in boardTreeResult.Value)
                {
                    string xml = new ConvertTreeToSvg(item.SawTreeBlockResult,
                            file.CutImageConfig[boardTreeResult.Key], file.CutPattenInfos[item.Id].isRotate)
                        .GetSvg().Document
                        .GetXML();
                    returnVal.Add(xml);
                }
            }

            return returnVal;
        }

        /// <summary>
        /// generate all svg documents grouped by material
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetMatXmlDic(ref Dictionary<string, List<SvgDocument>> matSvg)
        {
            // Appends to the caller's dictionary rather than replacing it, so lists that already
            // exist for a material grow, and new materials get a one-element list.
            var result = GetBlankTreeResults();
            foreach (var boardTreeResult in result)
            {
                foreach (var item in boardTreeResult.Value)
                {
                    SvgResult svgResult = new ConvertTreeToSvg(item.SawTreeBlockResult,
                        file.CutImageConfig[boardTreeResult.Key], file.CutPattenInfos[item.Id].isRotate).GetSvg();
                    if (matSvg.ContainsKey(boardTreeResult.Key))
                    {
                        matSvg[boardTreeResult.Key].Add(svgResult.Document);
                    }
                    else
                    {
                        matSvg.Add(boardTreeResult.Key, new List<SvgDocument>() { svgResult.Document });
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<SvgWithInfo> GetSvgWithInfos()
        {
            var returnVal = new List<SvgWithInfo>();
            // Bundles each rendered pattern with its waste ratio, flat part list, pattern info and
            // board, in the same order as GetXmls.
            var result = GetBlankTreeResults();
            foreach (var boardTreeResult in result)
            {
                foreach (var item in boardTreeResult.Value)
                {
                    SvgResult svgResult = new ConvertTreeToSvg(item.SawTreeBlockResult,
                        file.CutImageConfig[boardTreeResult.Key], file.CutPattenInfos[item.Id].isRotate).GetSvg();

                    SvgWithInfo svgWithInfo = new SvgWithInfo();
                    svgWithInfo.SvgDocument = svgResult.Document;
                    svgWithInfo.WastRatio = svgResult.WastRatio;
                    // The part list comes from a separate pass over the raw pattern string, not
                    // from the tree.
                    svgWithInfo.Parts = this.GetParsListFromPartCmd(file.SawStrs[item.Id]);
                    svgWithInfo.CutPattenInfo = file.CutPattenInfos[item.Id];
                    // One-based board number again, so 1 maps to BoardList[0].
                    svgWithInfo.Board = file.BoardList[svgWithInfo.CutPattenInfo.BoardNum - 1];
                    returnVal.Add(svgWithInfo);
                }
            }

            return returnVal;
        }

#region deserialize

        /// <summary>
        /// Deserializes the saw file from given path.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SawFile Deserialize(string filePath)
        {
            // Loads the whole file and hands the lines to the line-based overload.
            string[] result = File.ReadAllLines(filePath);
            return Deserialize(result);
        }

        /// <summary>
        /// Deserializes the saw file from given lines.
        /// </summary>
        /// <param name="fileContent">Content of the file.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SawFile Deserialize(IEnumerable<string> fileContent)
        {
            SawFile returnVal = new SawFile();
            // Every raw line is kept, including lines with tags that the switch below ignores.
            returnVal.OriginCmd = fileContent.ToList();
            // Both counters are one-based; partIndex advances only on PNL2 lines, so the N-th part
            // line gets Index N, which is the id the pattern strings use to refer to it.
            int matIndex = 1;
            int partIndex = 1;
            foreach (var strReplace in fileContent)
            {
                // The first field is the record tag; any tag not listed below is skipped silently.
                string[] strs = strReplace.Split(',');
                switch (strs[0])
                {
                    case "BRD1":
                        returnVal.PartHeader.Add(BRD1(strs));
                        break;
                    case "BRD2":
                        returnVal.BoardList.Add(BRD2(strs));
                        break;
                    case "PNL2":
                        returnVal.PartList.Add(PNL2(strs, partIndex));
                        partIndex++;
                        break;
                    case "PTNR":
                        // Receives the whole line instead of the split fields, because the pattern
                        // itself contains commas.
                        returnVal.SawStrs.Add(PTNR(strReplace));
                        break;
                    case "PTN2":
                        returnVal.CutPattenInfos.Add(PTN2(strs));
                        break;
                    case "MAT2":
                        CutImageConfig cutimageconfig = MAT2(strs, matIndex);
                        // Indexer assignment means a later MAT2 line with the same name replaces
                        // an earlier one instead of throwing.
                        returnVal.CutImageConfig[cutimageconfig.MatName] = cutimageconfig;
                        matIndex++;
                        break;
                    case "XBRD2":
                        // Remnant boards are referred to from patterns by one-based ids marked
                        // with "+X".
                        returnVal.RemanBoardList.Add(XBRD2(strs));
                        break;
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Board Info
        /// </summary>
        /// <param name="strs">The STRS.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Board BRD2(string[] strs)
        {
            // Field positions: width at 2, height at 3, thickness at 6, name at 7, grain at 10; a
            // line with fewer than 11 fields throws, and float.Parse uses the current culture.
            return new Board()
            {
                BoardName = strs[7],
                BoardWeight = float.Parse(strs[2]),
                BoardHeight = float.Parse(strs[3]),
                BoardThiness = float.Parse(strs[6]),
                Grain = strs[10]
            };
        }

        /// <summary>
        /// create part info
        /// </summary>
        /// <param name="strs"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Part PNL2(string[] strs, int index)
        {
            // Field positions: board name at 2, width at 3, height at 4, quantity at 5, grain at
            // 6, name at 14, barcode in the last field; PartArr keeps all fields for later use.
            Part returnVal = new Part()
            {
                Index = index,
                PartWidth = decimal.Parse(strs[3]),
                PartHeight = decimal.Parse(strs[4]),
                BoardName = strs[2],
                Grain = strs[6],
                PartName = strs[14],
                Barcode = strs.LastOrDefault(),
                RequireQty = Int32.Parse(strs[5]),
                PartArr = strs
            };
            // Part ids in the part infos are zero-based while Index is one-based, hence index - 1;
            // the first match wins, and with no match PartType keeps its default.
            var partType =
                cutritePartInfos.CutritPartsIndexs.FirstOrDefault(x => x.PartId == index - 1);
            if (partType != null)
            {
                returnVal.PartType = partType.PartType;
            }

            return returnVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string PTNR(string str)
        {
            // Drops the first five characters, the tag plus its comma separator, leaving only the
            // pattern text.
            return str.Substring(5);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private CutPattenInfo PTN2(string[] strs)
        {
            // The board number is one-based; any non-blank third field counts as rotated; quantity
            // and cycle count are parsed as integers.
            return new CutPattenInfo()
            {
                BoardNum = int.Parse(strs[1]),
                isRotate = !string.IsNullOrWhiteSpace(strs[2]),
                PanelQuantity = int.Parse(strs[3]),
                NumberOfCycles = int.Parse(strs[4])
            };
        }

        /// <summary>
        /// create TreeNode from strs
        /// </summary>
        /// <param name="str">The string.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TreeNode CreateTreeNode(string str, float lineWidth)
        {
            // IsVertical flips on each '(' and on each new leaf, and flips back on each step up,
            // so the axis a node is summed along alternates with depth.
            bool IsVertical = false;
            bool isFindBolckSizeStart = false;
            TreeNode treeNode = new TreeNode(null, true, lineWidth);
            StringBuilder item = new StringBuilder();
            for (int i = 0; i < str.Length; i++)
            {
                // Between '<' and '>' every character, including commas and brackets, is gathered
                // literally, so an angle-bracket group becomes one token for GetBolckSizeFromStrs.
                if (isFindBolckSizeStart && str[i] != '>')
                {
                    item.Append(str[i]);
                    continue;
                }

                switch (str[i])
                {
                    // Opens a group node under the current node and descends into it.
                    case '(':
                        treeNode = new TreeNode(treeNode, IsVertical, lineWidth)
                        {
                            ParentNode = treeNode
                        };
                        IsVertical = !IsVertical;
                        break;
                    case ')':
                    // Each ')' or ',' closes exactly one level: a pending token becomes a leaf
                    // that is folded into the current node straight away; with no pending token,
                    // the current node itself is folded into its parent.
                    case ',':
                        if (item.Length > 0)
                        {
                            TreeNode temp = new TreeNode(treeNode, IsVertical, lineWidth);
                            BolckSize bolckSize = GetBolckSizeFromStrs(item.ToString());
                            temp.sawTree.bolckSize = bolckSize;
                            temp.sawTree.VerticalValue = bolckSize.Height;
                            temp.sawTree.HorizontalValue = bolckSize.Width;
                            temp.ParentNode = treeNode;
                            treeNode = temp;
                            IsVertical = !IsVertical;
                        }

                        item = new StringBuilder();
                        // Folding sums along one axis and takes the maximum on the other: for
                        // "(1,2)" with part 1 at 600x400 and part 2 at 500x300, the group's
                        // horizontal grows by 600 and then by 500, and its vertical becomes the
                        // larger of its value, 400 and 300.
                        if (IsVertical)
                        {
                            treeNode.ParentNode.sawTree.VerticalValue += treeNode.sawTree.VerticalValue;
                            treeNode.ParentNode.sawTree.HorizontalValue =
                                Math.Max(treeNode.ParentNode.sawTree.HorizontalValue,
                                    treeNode.sawTree.HorizontalValue);
                        }
                        else
                        {
                            treeNode.ParentNode.sawTree.HorizontalValue += treeNode.sawTree.HorizontalValue;
                            treeNode.ParentNode.sawTree.VerticalValue = Math.Max(
                                treeNode.ParentNode.sawTree.VerticalValue,
                                treeNode.sawTree.VerticalValue);
                        }


                        // Steps back up one level after folding.
                        treeNode = treeNode.ParentNode;
                        IsVertical = !IsVertical;
                        break;
                    // The '<' is kept in the token so the size lookup still sees the raw block
                    // text.
                    case '<':
                        isFindBolckSizeStart = true;
                        item.Append(str[i]);
                        break;
                    case '>':
                        isFindBolckSizeStart = false;
                        item.Append(str[i]);
                        break;
                    case '*':
                    case '+':
                    default:
                        item.Append(str[i]);
                        break;
                }
            }

            // Returns whichever node is current once the string ends; in the "(1,2)" example that
            // is the group, because no further separator folds it into the root.
            return treeNode;
        }

        /// <summary>
        /// get Part Or RemnantBoard
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private BolckSize GetBolckSizeFromStrs(string str)
        {
            // Maps brackets, commas and '*' to '@' and keeps the first non-empty piece as the id,
            // so "X*12" gives "12" and "<5,7>" gives "5".
            string partBoardId = str.Replace("X*", "").Replace('<', '@').Replace('>', '@').Replace(',', '@').Replace('*', '@')
                .Split('@').FirstOrDefault(x => !string.IsNullOrEmpty(x));
            string PartId = partBoardId;
            // "X*" marks a rotated placement: width and height are taken swapped from the part.
            bool IsExChangeWH = str.Contains("X*");
            // Ids containing "+X" refer to the remnant board list instead of the part list.
            bool IsRemnantBoard = partBoardId.Contains("+X");
            // Ids are one-based, so "12" reads entry 11; an id that is not a number makes
            // Int32.Parse throw.
            int index = Int32.Parse(partBoardId.Replace("X*", "").Replace("+X", "")) - 1;
            Part cutPart = IsRemnantBoard ? file.RemanBoardList[index] : file.PartList[index];
            // For "X*12" with part 12 at 600 wide and 400 high, the block becomes 400 wide and 600
            // high.
            decimal width = IsExChangeWH ? cutPart.PartHeight : cutPart.PartWidth;
            decimal height = IsExChangeWH ? cutPart.PartWidth : cutPart.PartHeight;
            return new BolckSize()
            {
                Width = width,
                Height = height,
                isExChangeWH = IsExChangeWH,
                barCode = cutPart.Barcode,
                isRenamant = IsRemnantBoard,
                partName = cutPart.PartName,
                matName = cutPart.BoardName,
                PartId = PartId,
                OriStrCmd = str,
                PartArr = cutPart.PartArr,
                RenmantType = cutPart.RenmantType,
                PartType = cutPart.PartType,
            };
        }

        /// <summary>
        /// mat info
        /// </summary>
        /// <param name="str">The string.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CutImageConfig MAT2(string[] str, int matIndex)
        {
            // Fields that are empty keep the CutImageConfig defaults; the line needs at least 19
            // fields, or the indexing throws.
            CutImageConfig cutImageConfig = new CutImageConfig();
            cutImageConfig.SawImageConfig = this.sawImageConfig;
            if (!string.IsNullOrEmpty(str[12]))
            {
                cutImageConfig.LongtitudinalTrimmingFront = float.Parse(str[12]);
            }

            if (!string.IsNullOrEmpty(str[13]))
            {
                cutImageConfig.LongtitudinalTrimmingRear = float.Parse(str[13]);
            }

            if (!string.IsNullOrEmpty(str[14]))
            {
                cutImageConfig.TransverseTrimmingFront = float.Parse(str[14]);
            }

            if (!string.IsNullOrEmpty(str[15]))
            {
                cutImageConfig.TransverseTrimmingRear = float.Parse(str[15]);
            }

            // The name is the key under which Deserialize stores this config and under which the
            // tree code looks it up by board name.
            if (!string.IsNullOrEmpty(str[1]))
            {
                cutImageConfig.MatName = str[1];
            }

            if (!string.IsNullOrEmpty(str[6]))
            {
                cutImageConfig.SawBladeSthLs = float.Parse(str[6]);
            }

            if (!string.IsNullOrEmpty(str[7]))
            {
                cutImageConfig.SawBladeSthTs = float.Parse(str[7]);
            }

            if (!string.IsNullOrEmpty(str[8]))
            {
                cutImageConfig.SawBladeSthHs = float.Parse(str[8]);
            }

            if (!string.IsNullOrEmpty(str[9]))
            {
                cutImageConfig.SawBladeDiaLs = float.Parse(str[9]);
            }

            if (!string.IsNullOrEmpty(str[10]))
            {
                cutImageConfig.SawBladeDiaTs = float.Parse(str[10]);
            }

            if (!string.IsNullOrEmpty(str[11]))
            {
                // This value is the kerf width used when building the trees, while MaxRectangle
                // uses SawBladeSthHs instead.
                cutImageConfig.SawBladeDiaHs = float.Parse(str[11]);
            }

            if (!string.IsNullOrEmpty(str[17]))
            {
                cutImageConfig.TrimCutForFrontRecut = float.Parse(str[17]);
            }

            if (!string.IsNullOrEmpty(str[18]))
            {
                cutImageConfig.TrimCutForRearRecut = float.Parse(str[18]);
            }

            // One-based position of this MAT2 line among all MAT2 lines in the file.
            cutImageConfig.MatIndex = matIndex;
            return cutImageConfig;
        }

        /// <summary>
        /// XBRD info
        /// </summary>
        /// <param name="strs">The STRS.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Part XBRD2(string[] strs)
        {
            // Unlike PNL2, the width is at field 2 and the height at field 3; no Index or barcode
            // is set here.
            Part part = new Part()
            {
                BoardName = strs[7],
                PartHeight = decimal.Parse(strs[3]),
                PartWidth = decimal.Parse(strs[2]),
                PartName = strs[1],
                Grain = strs[10],
            };
            // The first field whose text exactly matches a RenmantType member name sets the type;
            // with no match the default is kept.
            foreach (var item in strs)
            {
                if (Enum.IsDefined(typeof(RenmantType), item))
                {
                    part.RenmantType = (RenmantType)Enum.Parse(typeof(RenmantType), item);
                    break;
                }
            }

            return part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BRD1(string[] str)
        {
            // Only the second field is kept; it is stored in PartHeader.
            return str[1];
        }

        /// <summary>
        /// parse cut Parts
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<OverlapPart> GetParsListFromPartCmd(string str)
        {
            // Walks the pattern string a second time to list every part reference with its
            // quantity and a sequence index, instead of building a tree.
            List<OverlapPart> returnVal = new List<OverlapPart>();
            StringBuilder strBuilder = new StringBuilder();
            Part currenPart = new Part();
            // switchc 0 means the pending token is a part id; after a '*' it becomes 1, and the
            // next token is read as a quantity for the part resolved at that '*'.
            int switchc = 0;
            int qty = 1;
            // index counts emitted entries; inside angle brackets it does not advance, so for
            // "<1,2>" both entries get the same index, and only the entry closed by '>' advances
            // it.
            int index = 1;
            bool IsSkipIndex = false;
            for (int i = 0; i < str.Length; i++)
            {
                // Holds the text gathered before the current character, which the separator and
                // '*' cases act on.
                string currentStr = strBuilder.ToString();
                switch (str[i])
                {
                    case '(':
                    case ')':
                    case ',':
                    case '<':
                    case '>':
                        {
                            // The flag is changed before the pending token is emitted, so the
                            // token closed by '>' is already treated as outside the brackets.
                            if (str[i] == '<')
                            {
                                IsSkipIndex = true;
                            }

                            if (str[i] == '>')
                            {
                                IsSkipIndex = false;
                            }

                            if (strBuilder.Length > 0)
                            {
                                currentStr = currentStr.Replace("X*", "");
                                // A plain token resolves the part and resets the quantity to 1;
                                // for "3*2," part 3 is resolved at the '*', and the "2" closed by
                                // ',' becomes Qty 2.
                                if (switchc == 0)
                                {
                                    if (currentStr.Contains("X"))
                                    {
                                        // Any token still containing "X" after "X*" is removed
                                        // counts as a remnant; a failed TryParse leaves 0, and the
                                        // lookup at -1 then throws.
                                        int.TryParse(currentStr.Replace("+X", ""), out int indexOfPart);
                                        currenPart = file.RemanBoardList[indexOfPart - 1];
                                    }
                                    else
                                    {
                                        int.TryParse(currentStr, out int indexOfPart);
                                        currenPart = file.PartList[indexOfPart - 1];
                                    }

                                    qty = 1;
                                }
                                else if (switchc == 1)
                                {
                                    // A quantity that fails to parse becomes 0.
                                    int.TryParse(currentStr, out int tempR);
                                    qty = tempR;
                                }

                                OverlapPart overlapPart = new OverlapPart()
                                {
                                    Part = currenPart,
                                    Qty = qty, Index = index,
                                };
                                returnVal.Add(overlapPart);
                                // Entries inside angle brackets share one index; see the counter
                                // comment above.
                                if (!IsSkipIndex)
                                {
                                    index++;
                                }
                            }

                            switchc = 0;
                            strBuilder = new StringBuilder();
                        }
                        break;
                    case '*':
                        {
                            // In "X*3" the '*' belongs to the rotation marker, so it is kept in
                            // the token instead of ending it.
                            if (currentStr == "X")
                            {
                                strBuilder.Append(str[i]);
                                break;
                            }

                            // With "X*3*2", the second '*' strips "X*" and resolves part 3, then
                            // treats "2" as its quantity.
                            currentStr = currentStr.Replace("X*", "");
                            if (currentStr.Contains("X"))
                            {
                                int.TryParse(currentStr.Replace("+X", ""), out int indexOfPart);
                                currenPart = file.RemanBoardList[indexOfPart - 1];
                            }
                            else
                            {
                                int.TryParse(currentStr, out int indexOfPart);
                                currenPart = file.PartList[indexOfPart - 1];
                            }

                            // Switches to quantity mode for the token that follows.
                            switchc = 1;
                            strBuilder = new StringBuilder();
                        }
                        break;
                    case '+':
                        {
                            strBuilder.Append(str[i]);
                        }
                        break;
                    default:
                        strBuilder.Append(str[i]);
                        break;
                }
            }


            return returnVal;
        }

#endregion

#region get Maxtreangle

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dictionary<int, PointF> MaxRectangle(float[] trim = null)
        {
            // Expects exactly four trim values; anything else is replaced by zeros. Indices 0 and
            // 2 pad the vertical extent, and 1 and 3 pad the horizontal one.
            if (trim == null || trim.Length != 4)
            {
                trim = new float[4];
            }

            Dictionary<int, PointF> returnVal = new Dictionary<int, PointF>();
            foreach (var boardTreeResult in boardTreeresult)
            {
                foreach (var item in boardTreeResult.Value)
                {
                    // Uses the trees built at construction, keyed by pattern Id, with each board's
                    // material settings found through its one-based board number.
                    int boardIndex = file.CutPattenInfos[item.Id].BoardNum - 1;
                    CutImageConfig cutImageConfig =
                        file.CutImageConfig[file.BoardList[boardIndex].BoardName];
                    // The kerf here is SawBladeSthHs, and TrimCutForFrontRecut pads nested groups.
                    PointF point = GetPonitFromTreeResult(item.SawTreeBlockResult, cutImageConfig.SawBladeSthHs,
                        cutImageConfig.TrimCutForFrontRecut, trim);
                    returnVal[item.Id] = point;
                }
            }

            return returnVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private PointF GetPonitFromTreeResult(SawTreeBlockResult treeResult, float lineWidth,
            float trimCutForFrontRecut, float[] trim, int deep = 0)
        {
            PointF returnVal = new PointF();
            // A node with no children reports its own size as the extent.
            if (treeResult.sawTreeBlockResults == null)
            {
                returnVal.X = (float)treeResult.HorizontalValue;
                returnVal.Y = (float)treeResult.VerticalValue;
            }
            else
            {
                // Children are laid side by side: along X for LeftRight, and along Y for any other
                // cut direction.
                foreach (var item in treeResult.sawTreeBlockResults)
                {
                    PointF temp = GetPonitFromTreeResult(item, lineWidth, trimCutForFrontRecut, trim, deep + 1);
                    if (treeResult.cutDirectStyle == CutDirectStyle.LeftRight)
                    {
                        returnVal.Y = Math.Max(returnVal.Y, temp.Y);
                        // Each child adds its width plus one kerf; with children 600 and 500 and a
                        // 4.4 kerf, the sum is 1108.8 before the trailing kerf is removed.
                        returnVal.X += (temp.X + lineWidth);
                    }
                    else
                    {
                        returnVal.X = Math.Max(returnVal.X, temp.X);
                        returnVal.Y += (temp.Y + lineWidth);
                    }
                }

                if (treeResult.cutDirectStyle == CutDirectStyle.LeftRight)
                {
                    // Removes the kerf counted after the last child, giving 1104.4 in the example
                    // above: n children need only n - 1 kerfs.
                    returnVal.X -= lineWidth;
                    // Nested groups deeper than level 1 that are not part blocks add a recut trim
                    // on both sides.
                    if (treeResult.bolckSize == null && deep > 1)
                    {
                        returnVal.X += (trimCutForFrontRecut * 2);
                    }
                    else if (deep == 0 || deep == 1)
                    {
                        // The top two levels add the horizontal trim margins instead.
                        returnVal.X += (trim[1] + trim[3]);
                    }

                    // If any child is a part block, the height comes from the first such child
                    // rather than from the maximum computed above.
                    var returnX = treeResult.sawTreeBlockResults.FirstOrDefault(x => x.bolckSize != null);
                    if (returnX != null)
                    {
                        returnVal.Y = (float)returnX.VerticalValue;
                    }
                }
                else
                {
                    // Mirror of the LeftRight case: the kerf after the last child is removed from
                    // Y.
                    returnVal.Y -= lineWidth;
                    if (treeResult.bolckSize == null && deep > 1)
                    {
                        returnVal.Y += (trimCutForFrontRecut * 2);
                    }
                    else if (deep == 0 || deep == 1)
                    {
                        // The top two levels add the vertical trim margins.
                        returnVal.Y += (trim[0] + trim[2]);
                    }

                    var returnX = treeResult.sawTreeBlockResults.FirstOrDefault(x => x.bolckSize != null);
                    if (returnX != null)
                    {
                        returnVal.X = (float)(returnX).HorizontalValue;
                    }
                }
            }

            return returnVal;
        }

#endregion
    }
}
