/*
 * Parses a comma-separated saw file into a SawFile, with each line's first field choosing the
 * record type, then turns each stored cutting pattern into a size tree and an SVG document grouped
 * by board name. The constructors parse the records once, and every public method rebuilds the
 * trees from SawFile each time it is called. Records are linked by position: a pattern's board
 * index is 1-based into the board list, and part and remnant ids inside a pattern are 1-based into
 * their lists. The i-th pattern string pairs with the i-th pattern info. A material record is
 * found by the board's name, or else by its order among the material records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Fentavan.DataCutting.DataCutting.Entity.DataModel.SawModels;
using NestingLibPort.RectUtil.Model;
using Svg;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// 排版训序列化器
    /// </summary>
    public class SawDeserializer
    {
        /// <summary>
        /// Set once by the constructor. Every public method reads parts, boards, patterns and
        /// materials from it, and pattern ids are resolved against its lists.
        /// </summary>
        public readonly SawFile SawFile;

        /// <summary>
        /// Shared by reference with every material record that GetCutImageConfig builds.
        /// </summary>
        private readonly SawImageConfig SawImageConfig;

        /// <summary>
        /// Holds the 0-based positions of refilled parts and is read only while part records are
        /// parsed.
        /// </summary>
        private readonly CutritePartInfos cutritePartInfos;

        /// <summary>
        /// Reads the saw file at filePath. Without a config the default image settings are used;
        /// without part infos no part counts as refilled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SawDeserializer(string filePath, SawImageConfig config = null, CutritePartInfos cutritePartInfos = null)
        {
            this.SawImageConfig = config ?? new SawImageConfig();
            this.cutritePartInfos = cutritePartInfos ?? new CutritePartInfos();
            // Parsing comes last because GetPart and GetCutImageConfig read the two fields
            // assigned above while records are built.
            this.SawFile = DeserializeForFile(filePath);
        }

        /// <summary>
        /// Reads a saw file given as its lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SawDeserializer(string[] fileContent, SawImageConfig config = null, CutritePartInfos cutritePartInfos = null)
        {
            this.SawImageConfig = config ?? new SawImageConfig();
            this.cutritePartInfos = cutritePartInfos ?? new CutritePartInfos();
            // Same order as the file-path constructor: settings first, then the parse.
            this.SawFile = Deserialize(fileContent);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private SawFile DeserializeForFile(string filePath)
        {
            // All lines are read at once. An empty line splits into one empty field and matches no
            // tag.
            string[] strs = File.ReadAllLines(filePath);
            return Deserialize(strs);
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="strs"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SawFile Deserialize(IEnumerable<string> strs)
        {
            var result = new SawFile();

            // Part records are numbered from 1 in file order, and that number is the id a pattern
            // uses to refer to a part.
            int partNum = 1;

            foreach (var item in strs)
            {
                // A line whose first field is none of the tags below is ignored.
                var fields = item.Split(',');
                switch (fields[0])
                {
                    case "@RBC"://板的信息与排版信息
                        result.PartHeader.Add(GetPartHeader(fields));
                        break;
                    case "@RPB"://板的信息
                        result.BoardList.Add(GetBoard(fields));
                        break;
                    case "@NPL"://零件(16)表单的信息
                        result.PartList.Add(GetPart(fields, partNum));
                        partNum++;
                        break;
                    case "@TPTN"://排版信息
                        // The record tag and its comma are removed, so the pattern keeps any
                        // commas it contains. Splitting by fields would break it apart.
                        result.SawStrs.Add(GetPatter(item));
                        break;
                    case "@PTN2"://排版信息2
                        result.CutPattenInfos.Add(GetPattenInfo(fields));
                        break;
                    case "@MAT2"://材质,排版顺序
                        var cutImageConfig = GetCutImageConfig(fields);
                        // The index is the count of material records so far, so the first one gets
                        // 0. It is the fallback key matched against a pattern's 0-based board
                        // index.
                        cutImageConfig.Index = result.CutImageConfig.Count;
                        // Keyed by material name, which the lookups below compare with board
                        // names.
                        result.CutImageConfig.Add(cutImageConfig.MatName, cutImageConfig);
                        break;
                    case "@XBRD":
                        // Remnants keep their list position, and a pattern token containing 'X'
                        // refers to them 1-based.
                        result.RemanBoardList.Add(GetRemanBoard(fields));
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// 板的信息
        /// </summary>
        /// <param name="strs"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Board GetBoard(string[] strs)
        {
            // Field 1 is the code, 2 and 3 the two sizes, 6 the thickness and 7 the name. A record
            // with fewer than 11 fields gets the default grain string.
            return new Board
            {
                BoardName = strs[7],
                BoardCode = strs[1],
                BoardWeight = float.Parse(strs[2]),
                BoardHeight = float.Parse(strs[3]),
                BoardThiness = float.Parse(strs[6]),
                Grain = strs.Length > 10 ? strs[10] : "0%90%"
            };
        }

        /// <summary>
        /// 零件（16）表单的信息
        /// </summary>
        /// <param name="strs"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Part GetPart(string[] strs, int index)
        {
            // Sizes come from fields 3 and 4, quantity from 5, board name from 2 and part name
            // from 14. Only "R" in field 6 sets IsRotate, and the barcode is whatever the last
            // field holds.
            var part = new Part
            {
                Index = index,
                PartWidth = decimal.Parse(strs[3]),
                PartHeight = decimal.Parse(strs[4]),
                BoardName = strs[2],
                IsRotate = (strs[6] == "R" ? true : false),
                PartName = strs[14],
                Barcode = strs.LastOrDefault(),
                RequireQty = int.Parse(strs[5])
            };
            // index is 1-based while the refilled positions are 0-based, so part 1 is marked
            // refilled when 0 is in the set.
            if (cutritePartInfos.CutritPartsIndexs.Contains(index - 1))
            {
                part.IsRefilledPart = true;
            }
            return part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetPartHeader(string[] str)
        {
            // Returns field 1 of the record unchanged.
            return str[1];
        }

        /// <summary>
        /// 排版信息
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetPatter(string str)
        {
            // Keeps everything after the first comma, so "@TPTN,(1,2)" gives "(1,2)". A line with
            // no comma comes back whole, because IndexOf gives -1 and the start becomes 0.
            return str.Substring(str.IndexOf(',') + 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private CutPattenInfo GetPattenInfo(string[] strs)
        {
            // BoardIndex is 1-based into the board list. Any non-blank text in field 2 counts as
            // rotated, whatever it says.
            return new CutPattenInfo
            {
                BoardIndex = int.Parse(strs[1]),
                isRotate = !string.IsNullOrWhiteSpace(strs[2]),
                PanelQuantity = int.Parse(strs[3]),
                NumberOfCycles = int.Parse(strs[4])
            };
        }

        /// <summary>
        /// 排版
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TreeNode TreeMethod(string a, float b)
        {
            // Builds a size tree from pattern text a, and b is passed to every node created here.
            // '(' opens a child node. A separator after a token adds that token as a leaf and
            // folds it into the current node. A separator with no pending token folds the current
            // node into its parent.
            TreeNode currentNode = new TreeNode(null, true, b);
            // needStack flips on every step down or up, so it tracks depth parity. That parity
            // decides whether children at a level add their heights or their widths.
            bool needStack = false;
            bool isXRecord = false;
            StringBuilder useStr = new StringBuilder();

            #region 栈创建临时节点

            /// <summary>
            /// 栈创建临时节点
            /// </summary>
            var createNot = new Action(() =>
            {
                // The new node becomes current with the old current node as its parent, and the
                // flip records the step one level down.
                currentNode = new TreeNode(currentNode, needStack, b)
                {
                    ParentNode = currentNode
                };
                needStack = !needStack;
            });

            /// <summary>
            /// 横切叠加
            /// </summary>
            var transverseCutSuperposition = new Action(() =>
            {
                // Used when needStack is true after the step: children are stacked, so heights add
                // and the parent's width becomes the widest child. Groups directly under the root
                // are folded this way.
                currentNode.ParentNode.sawTree.VerticalValue += currentNode.sawTree.VerticalValue;
                currentNode.ParentNode.sawTree.HorizontalValue = Math.Max(currentNode.ParentNode.sawTree.HorizontalValue, currentNode.sawTree.HorizontalValue);
            });
            var transverseCutSuperposition2 = new Action(() =>
            {
                // Used when needStack is false: children sit side by side, so widths add and the
                // height is the tallest. Leaves of 100 by 50 and 80 by 60 add 180 to the parent's
                // width and make its height at least 60.
                currentNode.ParentNode.sawTree.HorizontalValue += currentNode.sawTree.HorizontalValue;
                currentNode.ParentNode.sawTree.VerticalValue = Math.Max(currentNode.ParentNode.sawTree.VerticalValue, currentNode.sawTree.VerticalValue);
            });

            #endregion 栈创建临时节点

            for (int i = 0; i < a.Length; i++)
            {
                // Every character between '<' and '>' is skipped, separators included, so a token
                // written before '<' continues after '>'.
                if (isXRecord && a[i] != '>')
                {
                    continue;
                }
                switch (a[i])
                {
                    case '(':
                        createNot();
                        break;

                    case ')':
                    case ',':
                        if (useStr.Length > 0)
                        {
                            // A pending token becomes a leaf one level below the current node,
                            // sized from its part or remnant.
                            var sawNode = new TreeNode(currentNode, needStack, b);
                            var blockSize = GetIDSize(useStr.ToString());
                            sawNode.sawTree.bolckSize = blockSize;
                            sawNode.sawTree.VerticalValue = blockSize.Height;
                            sawNode.sawTree.HorizontalValue = blockSize.Width;
                            sawNode.ParentNode = currentNode;
                            currentNode = sawNode;
                            needStack = !needStack;
                        }
                        else if (a[i] == ',' && a[i - 1] == '(')
                        {
                            break;
                        }
                        // From here the current node is folded into its parent and the walk moves
                        // up one level. That node is the new leaf when there was a token, and
                        // otherwise the open group. So in "(1,2)" the ')' only folds leaf 2, and
                        // the group itself is folded by the next separator.
                        useStr = new StringBuilder();
                        if (needStack)
                        {
                            transverseCutSuperposition();
                        }
                        else
                        {
                            transverseCutSuperposition2();
                        }
                        currentNode = currentNode.ParentNode;
                        needStack = !needStack;
                        break;

                    case '<':
                        isXRecord = true;
                        break;

                    case '>':
                        isXRecord = false;
                        break;

                    default:
                        useStr.Append(a[i]);
                        break;
                }
            }
            // Returns the node reached at the end. Each '(' goes one level down, a separator with
            // a token returns to the same level, and one without a token goes one level up.
            return currentNode;
        }

        /// <summary>
        /// 获取板件尺寸
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private BolckSize GetIDSize(string a)
        {
            // TreeMethod only calls this with a non-empty token, so the null branch is not reached
            // from there.
            if (string.IsNullOrEmpty(a))
            {
                return null;
            }
            // The token is cut at '<', '>', ',' and '*', and only the first non-empty piece is
            // kept, so a count after '*' is dropped. '@' is a separator here, so the rotation
            // check looks at the whole token. A token such as "@5" therefore gives "5", and the
            // width and height swap wherever '@' appears in the token.
            string matName = a.Replace('<', '@').Replace('>', '@').Replace(',', '@').Replace('*', '@').Split('@').FirstOrDefault(x => !string.IsNullOrEmpty(x));

            bool exChangeWH = a.Contains("@");
            // An 'X' marks a remnant record rather than a part.
            bool isRenamant = matName.Contains("X");

            // Ids are 1-based: "X2" selects the second remnant and "12" the twelfth part. The
            // lookups read the SawFile field, so they work only after the constructor has assigned
            // it.
            int id = int.Parse(matName.Replace("@", "").Replace("X", "")) - 1;

            var part = isRenamant ? SawFile.RemanBoardList[id] : SawFile.PartList[id];
            // The two sizes swap when the token carried '@', so a 100 by 50 part gives a 50 by 100
            // block.
            decimal width = exChangeWH ? part.PartHeight : part.PartWidth;
            decimal height = exChangeWH ? part.PartWidth : part.PartHeight;
            return new BolckSize
            {
                Width = width,
                Height = height,
                isExChangeWH = exChangeWH,
                barCode = part.Barcode,
                isRenamant = isRenamant,
                partName = part.PartName,
                matName = matName,
                IsRefilledPart = part.IsRefilledPart
            };
        }

        /// <summary>
        /// 获取材质图片信息
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CutImageConfig GetCutImageConfig(string[] str)
        {
            // Blank fields give a null name or a zero size. The blade values are not in field
            // order: SawBladeSth L, T, H come from fields 6, 7, 8 and SawBladeDia L, T, H from 9,
            // 10, 11. Fields 12 to 15 are the trimmings and 17 and 18 the recut trims.
            return new CutImageConfig
            {
                Grain = string.IsNullOrEmpty(str[4]) ? null : str[4],
                MatName = string.IsNullOrEmpty(str[1]) ? null : str[1],//材料名称
                SawBladeSthTs = string.IsNullOrEmpty(str[7]) ? 0 : float.Parse(str[7]),
                SawBladeSthLs = string.IsNullOrEmpty(str[6]) ? 0 : float.Parse(str[6]),
                SawBladeSthHs = string.IsNullOrEmpty(str[8]) ? 0 : float.Parse(str[8]),
                SawBladeDiaLs = string.IsNullOrEmpty(str[9]) ? 0 : float.Parse(str[9]),
                SawBladeDiaHs = string.IsNullOrEmpty(str[11]) ? 0 : float.Parse(str[11]),
                SawBladeDiaTs = string.IsNullOrEmpty(str[10]) ? 0 : float.Parse(str[10]),
                LongtitudinalTrimmingFront = string.IsNullOrEmpty(str[12]) ? 0 : float.Parse(str[12]),
                LongtitudinalTrimmingRear = string.IsNullOrEmpty(str[13]) ? 0 : float.Parse(str[13]),
                TransverseTrimmingFront = string.IsNullOrEmpty(str[14]) ? 0 : float.Parse(str[14]),
                TransverseTrimmingRear = string.IsNullOrEmpty(str[15]) ? 0 : float.Parse(str[15]),
                TrimCutForFrontRecut = string.IsNullOrEmpty(str[17]) ? 0 : float.Parse(str[17]),
                TrimCutForRearRecut = string.IsNullOrEmpty(str[18]) ? 0 : float.Parse(str[18]),
                SawImageConfig = SawImageConfig
            };
        }

        /// <summary>
        /// 已用的折板信息
        /// </summary>
        /// <param name="strs"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Part GetRemanBoard(string[] strs)
        {
            // Width comes from field 2, height from 3, name from 1 and board name from 7. Barcode,
            // index and the refilled mark are left unset.
            return new Part
            {
                BoardName = strs[7],
                IsRotate = false,
                PartHeight = decimal.Parse(strs[3]),
                PartWidth = decimal.Parse(strs[2]),
                PartName = strs[1]
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<OverlapPart> GetCutWaysByStr(string a)
        {
            // Lists the pieces a pattern uses, in order. Each token before a separator is a
            // 1-based part id, or a remnant id if it contains 'X'. "id*count" sets the quantity,
            // which is otherwise 1. For "(1*2,X3)" this gives part 1 with Qty 2 and Index 1, then
            // remnant 3 with Qty 1 and Index 2.
            List<OverlapPart> result = new List<OverlapPart>();
            var sb = new StringBuilder();

            var part = new Part();
            // 0 means the pending token is an id, and 1 means it is a count after '*'.
            int state = 0;
            // i is the quantity of the next entry and j its 1-based position.
            int i = 1;
            int j = 1;

            // True between '<' and '>', where entries share a position instead of advancing j.
            bool isOutOfNest = false;
            for (var index = 0; index < a.Length; index++)
            {
                //依次获取每个标记
                string text = sb.ToString();
                // text was taken before this character is appended, so at a separator or '*' it
                // holds the whole pending token.
                char item = a[index];
                switch (item)
                {
                    case '<':
                    case '>':
                    case '(':
                    case ')':
                    case ',':
                        // The flag changes before the pending token is added, so a token ended by
                        // '<' does not advance j, while one ended by '>' does.
                        if (a[index] == '<')
                        {
                            isOutOfNest = true;
                        }
                        if (a[index] == '>')
                        {
                            isOutOfNest = false;
                        }
                        if (sb.Length > 0)
                        {
                            text = text.Replace("@", "");
                            if (state == 0)
                            {
                                if (text.Contains('X'))
                                {
                                    // TryParse leaves 0 when the text is not a number.
                                    int.TryParse(text.Replace("X", ""), out int remanIndex);
                                    part = SawFile.RemanBoardList[remanIndex - 1];
                                }
                                else
                                {
                                    int.TryParse(text, out int partIndex);
                                    part = SawFile.PartList[partIndex - 1];
                                }
                                // A plain id stands for a single piece.
                                i = 1;
                            }
                            else if (state == 1)
                            {
                                int.TryParse(text, out int num);
                                i = num;
                            }
                            result.Add(new OverlapPart()
                            {
                                Part = part,
                                Qty = i,
                                Index = j
                            });
                            if (!isOutOfNest)
                            {
                                j++;
                            }
                        }
                        // A separator ends any count, so the next token is read as an id again.
                        state = 0;
                        sb = new StringBuilder();
                        break;

                    case '*':
                        // The text before '*' names the part, and the count that follows is read
                        // at the next separator.
                        text = text.Replace("@", "");
                        if (text.Contains('X'))
                        {
                            int.TryParse(text.Replace("X", ""), out int remanIndex);
                            part = SawFile.RemanBoardList[remanIndex - 1];
                        }
                        else
                        {
                            int.TryParse(text, out int partIndex);
                            part = SawFile.PartList[partIndex - 1];
                        }
                        state = 1;
                        sb = new StringBuilder();
                        break;

                    default:
                        sb.Append(a[index]);
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// 获取八级制的顺序
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dictionary<string, List<TreeResult>> Deserialize()
        {
            // Builds one tree per pattern and groups the results by board name. Each result keeps
            // the pattern's position as Id, so later calls can find its string and info again.
            Dictionary<string, List<TreeResult>> keyValuePairs = new Dictionary<string, List<TreeResult>>();
            for (int i = 0; i < SawFile.SawStrs.Count; i++)
            {
                //先去获取板
                var board = SawFile.BoardList[SawFile.CutPattenInfos[i].BoardIndex - 1];
                // The pattern's 1-based board index picks the board, and the board's name then
                // picks the material record.
                SawFile.CutImageConfig.TryGetValue(board.BoardName, out CutImageConfig cutImageConfig);
                //如果板名获取不到cutImageConfig,那么就按板序号取用对应的cutImageConfig
                if (cutImageConfig == null)
                {
                    cutImageConfig = SawFile.CutImageConfig.Values.FirstOrDefault(x => x.Index == SawFile.CutPattenInfos[i].BoardIndex - 1);
                }
                //预测切割数据  分割条件输入 排版计算
                var node = TreeMethod(SawFile.SawStrs[i], cutImageConfig.SawBladeDiaHs);
                if (!keyValuePairs.ContainsKey(board.BoardName))
                {
                    keyValuePairs.Add(board.BoardName, new List<TreeResult>());
                }
                var isRotate = SawFile.CutPattenInfos[i].isRotate;
                // The root is given the full board size in place of what the tree summed. The
                // height goes to the vertical value unless the pattern is rotated, in which case
                // the two sizes swap.
                node.sawTree.VerticalValue = !isRotate ? (decimal)board.BoardHeight : (decimal)board.BoardWeight;
                node.sawTree.HorizontalValue = isRotate ? (decimal)board.BoardHeight : (decimal)board.BoardWeight;
                keyValuePairs[board.BoardName].Add(new TreeResult()
                {
                    Id = i,
                    SawTreeBlockResult = node.sawTree
                });
            }
            return keyValuePairs;
        }

        private CutImageConfig FindCutImageConfig(TreeResult tree, string boardName)
        {
            // Same lookup as in Deserialize: by board name first, or else by the pattern's 0-based
            // board index matched against material order.
            SawFile.CutImageConfig.TryGetValue(boardName, out CutImageConfig config);
            if (config == null)
            {
                config = SawFile.CutImageConfig.Values.FirstOrDefault(x => x.Index == SawFile.CutPattenInfos[tree.Id].BoardIndex - 1);
            }
            return config;
        }

        /// <summary>
        /// 根据折板获取每块sawtree转化后的
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetXmls()
        {
            // Each call rebuilds every tree through Deserialize and returns one SVG XML string per
            // pattern, board by board.
            var list = new List<string>();
            var treeResult = Deserialize();
            foreach (var item in treeResult)
            {
                foreach (var tree in item.Value)
                {
                    // This lookup uses the board name, and falls back to the board's position
                    // for a board whose name has no material record.
                    var doc = new ConvertTreeToSvg(tree.SawTreeBlockResult, FindCutImageConfig(tree, item.Key)).GetSvg();
                    string sss = doc.GetXML();
                    list.Add(sss);
                }
            }
            return list;
        }

        /// <summary>
        /// 根据板获取每块sawtree转化后的
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetMatXmlDic(ref Dictionary<string, List<SvgDocument>> matSvg)
        {
            // Documents are appended to the caller's dictionary under the board name, so entries
            // already in it are kept and extended.
            var treeResult = Deserialize();
            foreach (var item in treeResult)
            {
                foreach (var tree in item.Value)
                {
                    var doc = new ConvertTreeToSvg(tree.SawTreeBlockResult, FindCutImageConfig(tree, item.Key)).GetSvg();

                    if (!matSvg.ContainsKey(item.Key))
                    {
                        matSvg.Add(item.Key, new List<SvgDocument>() { doc });
                    }
                    else
                    {
                        matSvg[item.Key].Add(doc);
                    }
                }
            }
        }

        /// <summary>
        /// 转化svgDoc
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<SvgWithInfo> GetSvgWithInfos()
        {
            var list = new List<SvgWithInfo>();
            var treeResult = Deserialize();
            foreach (var item in treeResult)
            {
                foreach (var tree in item.Value)
                {
                    // This fallback uses the position of the first board with this name in the
                    // board list rather than the pattern's own board index.
                    SawFile.CutImageConfig.TryGetValue(item.Key, out CutImageConfig sawFileConfig);
                    if (sawFileConfig == null)
                    {
                        var board = this.SawFile.BoardList.FirstOrDefault(x => x.BoardName == item.Key);
                        //设置默认查找条件
                        int id = this.SawFile.BoardList.IndexOf(board);
                        sawFileConfig = SawFile.CutImageConfig.Values.FirstOrDefault(x => x.Index == id);
                    }
                    var doc = new ConvertTreeToSvg(tree.SawTreeBlockResult, sawFileConfig).GetSvg();
                    // Parts lists each piece of the pattern with its quantity, and Board comes
                    // from the pattern's own 1-based board index.
                    var ddv = new SvgWithInfo
                    {
                        SvgDocument = doc,
                        Parts = GetCutWaysByStr(SawFile.SawStrs[tree.Id]),
                        CutPattenInfo = SawFile.CutPattenInfos[tree.Id]
                    };
                    ddv.Board = SawFile.BoardList[ddv.CutPattenInfo.BoardIndex - 1];
                    list.Add(ddv);
                }
            }
            return list;
        }
    }
}
