/*
 * Turns a nested saw-cut tree for one board into machine command text and counts the cuts it
 * implies. PlacementSawCutCommdInfo stores the call's settings, material and config in static
 * fields. It then builds an :INFO: header line and a WOOD_CUTTING body whose text comes from
 * RecursiveSawCommand. The private builders walk SawTreeBlockResult nodes recursively: leaves
 * become saw indexes, negated for remnants and suffixed R when width and height were exchanged,
 * while inner nodes are joined with commas and wrapped in GROUP(H);...END; or parentheses.
 * CalcCutKpies reuses the recursive GetSawResult to total cut counts, reading the static config
 * and material left by the last PlacementSawCutCommdInfo call, so that call must come first.
 */
using DataCutting.Entity.DataModel;
using Fentavan.DataCutting.Utility.FileCore.SawFile;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using NestingLibPort.Data;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CuttingHeaderInfo = NestingLibPort.Model.CuttingHeaderInfo;
using SawNestConfig = Fentavan.DataCutting.iCuttingNestSaw.Model.SawNestConfig;

namespace Utility.FileCore.SawFile
{
    /// <summary>
    /// 解析切割指令
    /// </summary>
    public class CalcCutSawCommd
    {
        #region 变量

        /// <summary>
        /// 缺少小条带  线段的直径
        /// </summary>
        private static decimal _SmallStripValue = 50;

        /// <summary>
        /// 是否设置了锯盘半径的值
        /// </summary>
        private static decimal _SawRadius = 0;

        /// <summary>
        /// 玻璃数据
        /// </summary>
        private static MaterialBoardInfo MaterialInfo;

        /// <summary>
        /// 锯切配置
        /// </summary>
        private static SawNestConfig ConfigInfo;

        /// <summary>
        /// Next remnant number. It is passed by ref to RecursiveSawCommand, so any change made
        /// there carries into later boards.
        /// </summary>
        public static int remnantIndex = 1;

        /// <summary>
        /// Remnants gathered from every PlacementSawCutCommdInfo call; this class only appends to
        /// the list and never clears it.
        /// </summary>
        public static List<Remnant> Remnants = new List<Remnant>();

        /// <summary>
        /// 小块分区
        /// </summary>
        private static bool _isSingleParition = false;

        /// <summary>
        /// 锯片是否据旋转过
        /// </summary>
        public static Dictionary<string, bool> SawIndexIsChangeWH { get; set; } = new Dictionary<string, bool>();

        /// <summary>
        /// 锯片包含的下级锯片
        /// </summary>
        public static Dictionary<string, List<string>> SawOverLap { get; set; } = new Dictionary<string, List<string>>();

        /// <summary>
        /// Pairs a placement with a list of further SawPartData; GetSameRowPlacements and
        /// GetSameColumnPlacements set only the placement of the items they add.
        /// </summary>
        public class SawPartData
        {
            /// <summary>
            /// 母版信息
            /// </summary>
            public Placement placement { get; set; }

            /// <summary>
            /// 同 切割点的所有需要查询的数据
            /// </summary>
            public List<SawPartData> sawPartDatas { get; set; }
        }

        #endregion

        /// <summary>
        /// Builds the output for one board: element 0 is the header from PlacementCutData and
        /// element 1 is the WOOD_CUTTING body, whose remnants are appended to Remnants. The static
        /// settings written here stay in force for later CalcCutKpies calls, except
        /// _isSingleParition, which is put back to false before returning.
        /// </summary>
        public static List<string> PlacementSawCutCommdInfo(CutPlacementBlockInfo cutPlacementBlockInfo, List<CuttingHeaderInfo> headerInfos, MaterialBoard materialBoard,
            Dictionary<List<MaterialBoard>, List<MaterialBoardInfo>> materialDic, List<MaterialBoardInfo> materialptrBoardInfos, decimal _SmallStripValue, SawNestConfig sawNestConfig, bool _isSingleParition = false, decimal sawRadius = 0)
        {
            // The parameters share names with the static fields, so the class qualifier is what
            // makes these two lines write the fields; without it each would assign a parameter to
            // itself.
            CalcCutSawCommd._SmallStripValue = _SmallStripValue;
            CalcCutSawCommd._isSingleParition = _isSingleParition;
            _SawRadius = sawRadius;
            ConfigInfo = sawNestConfig;
            var materialInfo = materialptrBoardInfos.Where(x => x.BoardID == cutPlacementBlockInfo.BoardID);
            if (materialInfo == null)
            {
                throw new Exception("该次优化，找不到该玻璃库存信息:BoardID:" + cutPlacementBlockInfo.BlackInfoText + ",W:" + cutPlacementBlockInfo.W + ",H:" + cutPlacementBlockInfo.H);
            }
            // If no board matches, MaterialInfo becomes null and any later read of its trim values
            // throws NullReferenceException.
            MaterialInfo = materialInfo.FirstOrDefault();

            // 1-based position of the board in the list, printed after BOARD= in the header; the
            // third board gives 3, and a board that is not found gives -1 + 1 = 0.
            var valueIndex = materialptrBoardInfos.FindIndex(x => x.BoardID == cutPlacementBlockInfo.BoardID) + 1;
            var result = new List<string>();
            var head = PlacementCutData(valueIndex, cutPlacementBlockInfo);
            result.Add(head);
            // remnantIndex goes by ref, so remnant numbering continues from where the previous
            // board left it.
            var body = GetSawResult(cutPlacementBlockInfo.treeMergeResult, headerInfos, cutPlacementBlockInfo);
            result.Add(body.Text);
            Remnants.AddRange(body.Remnants);
            CalcCutSawCommd._isSingleParition = false;
            return result;
        }

        /// <summary>
        /// Wraps the command text from RecursiveSawCommand in the fixed WOOD_CUTTING, JOB_NAME and
        /// BOARD_SIZE preamble and the END ! terminator; the remnants come back unchanged in the
        /// returned RecurReturns.
        /// </summary>
        private static RecurReturns GetSawResult(SawTreeBlockResult node, List<CuttingHeaderInfo> headerInfos,
            CutPlacementBlockInfo cutPlacementBlockInfo)
        {
            RecursiveSawCommand recursiveSawCommand = new RecursiveSawCommand(_SawRadius, MaterialInfo, headerInfos, cutPlacementBlockInfo, ConfigInfo);
            var result = recursiveSawCommand.GetSawResult(ref remnantIndex);
            // \n separates the preamble lines; the command text follows BOARD_SIZE VICARB;
            // directly on the same line.
            result.Text = string.Format("WOOD_CUTTING;\nJOB_NAME \"JOB1\";\nBOARD_SIZE VICARB;{0}\nEND !", result.Text);
            return result;
        }

        /// <summary>
        /// Appends one SawPartData for each placement at the same Y with the same height and at or
        /// to the right of the given one, so the given placement is itself included when it is in
        /// allPlacements. Matches reach the caller only through sawPartDatas.
        /// </summary>
        private static List<Placement> GetSameRowPlacements(CuttingResultSawPart plans, Placement placement, List<Placement> allPlacements,
            List<SawPartData> sawPartDatas)
        {
            var samePlacements = allPlacements.Where(x => x.MotherPart.X >= placement.MotherPart.X &&
                                 x.MotherPart.Y == placement.MotherPart.Y &&
                                 x.MotherPart.Height == placement.MotherPart.Height);
            if (samePlacements != null && samePlacements.Count() > 0)
            {
                foreach (var part in samePlacements)
                {
                    var data = new SawPartData();
                    data.placement = part;
                    sawPartDatas.Add(data);
                }
            }

            return null;
        }

        /// <summary>
        /// Column counterpart of GetSameRowPlacements: same X and width, Y at or above the given
        /// placement's Y, with matches appended to sawPartDatas.
        /// </summary>
        private static List<Placement> GetSameColumnPlacements(
            CuttingResultSawPart plans,
            Placement placement,
            List<Placement> allPlacements,
            List<SawPartData> sawPartDatas)
        {
            var samePlacements = allPlacements.Where(x =>
                x.MotherPart.Y >= placement.MotherPart.Y &&
                x.MotherPart.X == placement.MotherPart.X &&
                x.MotherPart.Width == placement.MotherPart.Width);
            if (samePlacements != null && samePlacements.Count() > 0)
            {
                foreach (var part in samePlacements)
                {
                    var data = new SawPartData();
                    data.placement = part;
                    sawPartDatas.Add(data);
                }
            }

            return null;
        }

        /// <summary>
        /// Collects block sizes depth-first in child order. A node counts as a leaf when it has a
        /// bolckSize or has no children, so a childless node without a bolckSize adds a null entry.
        /// </summary>
        private static void CollectBolckSizes(
            SawTreeBlockResult node,
            List<BolckSize> bolckSizes)
        {
            if (node.sawTreeBlockResults != null && node.sawTreeBlockResults.Count() > 0 && node.bolckSize == null)
            {
                foreach (var child in node.sawTreeBlockResults)
                {
                    CollectBolckSizes(child, bolckSizes);
                }
            }
            else
            {
                bolckSizes.Add(node.bolckSize);
            }
        }

        /// <summary>
        /// Produces top-level command text. Children are rendered by BuildGroupCommand and
        /// separated by commas, and the list is wrapped in GROUP(H);...END; only when this node
        /// cuts TopButton. A node without a child list is written as a single saw index.
        /// </summary>
        private static string BuildCutCommand(
            SawTreeBlockResult node,
            List<CuttingHeaderInfo> headerInfos,
            CutPlacementBlockInfo cutPlacementBlockInfo)
        {
            var e = new StringBuilder();
            var line = 0;
            if (node.sawTreeBlockResults != null)
            {
                var isTopButton = false;
                if (node.cutDirectStyle == CutDirectStyle.TopButton)
                {
                    isTopButton = true;
                }
                if (isTopButton)
                {
                    e.Append("GROUP(H);");
                }
                var index = 0;
                foreach (var i in node.sawTreeBlockResults)
                {
                    index++;
                    e.Append(BuildGroupCommand(i, headerInfos, line, cutPlacementBlockInfo));
                    if (index != node.sawTreeBlockResults.Count())
                    {
                        e.Append(",");
                    }
                }
                if (isTopButton)
                {
                    e.Append("END;");
                }
            }
            else
            {
                BolckSize bolckSize = node.bolckSize;
                if (bolckSize != null)
                {
                    // First throws InvalidOperationException when no header has this UPI, so every
                    // leaf's path UPI must exist in headerInfos.
                    var cuttingheaderinfo = headerInfos.First(x => x.UPI == bolckSize.path.upi);
                    var index = cuttingheaderinfo.SawIndex;
                    var isChange = bolckSize.isExChangeWH;
                    var textIndex = index.ToString();
                    // Remnant pieces are written with a negative index; for example, SawIndex 4 on
                    // a remnant becomes -4, and -4R when width and height are exchanged.
                    if (cuttingheaderinfo.isRenamant == true)
                    {
                        index = -1 * index;
                        textIndex = "" + index;
                    }
                    var indexInfo = isChange ? textIndex + "R" : textIndex;
                    e.Append(indexInfo);
                }
            }
            return e.ToString();
        }

        /// <summary>
        /// Recursive form used under BuildCutCommand. An inner node becomes GROUP(H); followed by
        /// each child and a comma, then END;. A leaf also records its index in SawIndexIsChangeWH
        /// and SawOverLap. When the block has overlap boards and the piece is not a remnant, the
        /// leaf appends ,OVERLAP(...) listing the matching saw index on each overlap board.
        /// </summary>
        private static string BuildGroupCommand(
            SawTreeBlockResult node,
            List<CuttingHeaderInfo> headerInfos,
            int first,
            CutPlacementBlockInfo cutPlacementBlockInfo)
        {
            var e = new StringBuilder();
            if (node.sawTreeBlockResults != null)
            {
                e.Append("GROUP(H);");
                first++;
                foreach (var child in node.sawTreeBlockResults)
                {
                    var level = first;
                    e.Append(BuildGroupCommand(child, headerInfos, level, cutPlacementBlockInfo));
                    // A comma follows every child, including the last, so the group text reads
                    // ...,END;.
                    e.Append(",");
                }

                e.Append("END;");
            }
            else
            {
                BolckSize bolckSize = node.bolckSize;
                if (bolckSize != null)
                {
                    var cuttingheaderinfo = headerInfos.First(x => x.UPI == bolckSize.path.upi);
                    var index = cuttingheaderinfo.SawIndex;
                    var isChange = bolckSize.isExChangeWH;
                    var textIndex = index.ToString();
                    if (cuttingheaderinfo.isRenamant == true)
                    {
                        index = -1 * index;
                        textIndex = "" + index;
                    }
                    var indexInfo = isChange ? textIndex + "R" : textIndex;
                    // Dictionary.Add throws ArgumentException on a duplicate key, and this class
                    // never clears these dictionaries, so each index text can be recorded only
                    // once while they live.
                    SawIndexIsChangeWH.Add(textIndex, isChange);
                    e.Append(indexInfo);
                    var over = new List<string>();
                    if (cutPlacementBlockInfo.overLapCutPlacementBlockInfos != null
                        && cutPlacementBlockInfo.overLapCutPlacementBlockInfos.Count() > 0
                        && cuttingheaderinfo.isRenamant != true)
                    {
                        var index2 = 0;
                        var allCount = cutPlacementBlockInfo.overLapCutPlacementBlockInfos.Count();
                        e.Append(",OVERLAP(");
                        foreach (var over1 in cutPlacementBlockInfo.overLapCutPlacementBlockInfos)
                        {
                            // OverLapUPI maps this piece's UPI to the UPI of the corresponding
                            // piece on the overlap board; the indexer throws KeyNotFoundException
                            // when there is no entry.
                            var cUpi = over1.OverLapUPI[bolckSize.path.upi];
                            var index10 = headerInfos.First(x => x.UPI == cUpi).SawIndex;
                            var textIndex10 = index10.ToString();
                            // Overlap entries take the R suffix from the main piece's exchange
                            // flag, not from a flag of their own.
                            var indexInfo10 = isChange ? textIndex10 + "R" : textIndex10;
                            SawIndexIsChangeWH.Add(textIndex10, isChange);
                            over.Add(indexInfo10);
                            e.Append(indexInfo10);
                            if (index2 < allCount - 1)
                            {
                                e.Append(",");
                            }

                            index2++;
                        }
                        e.Append(")");
                    }
                    // Remnants and blocks without overlaps are still recorded, with an empty list.
                    SawOverLap.Add(textIndex, over);
                }
            }
            // Any doubled comma, such as a child's trailing comma followed by an empty child text
            // and its own comma, is turned into END;.
            e.Replace(",,", "END;");
            return e.ToString();
        }

        /// <summary>
        /// 格式化头部数据
        /// </summary>
        /// <returns>The cut data.</returns>
        /// <param name="boardIndex">Board index.</param>
        /// <param name="blockInfo">Block info.</param>
        private static string PlacementCutData(int boardIndex, CutPlacementBlockInfo blockInfo)
        {
            // The recut count is this board plus one per overlap board, so two overlap boards give
            // 3. For board 2 with HeaderCount 7 the line reads
            // :INFO:JOB="JOB1",BOARD=2,,3,RECUT,StubHorizontalBladeCuts,SawingBartiles,HeaderCount,7,Interval_0,Interval_0,
            // and the doubled comma leaves an empty field.
            var recutCount = 1;
            if (blockInfo.overLapCutPlacementBlockInfos != null
                && blockInfo.overLapCutPlacementBlockInfos.Count() > 0)
            {
                recutCount += blockInfo.overLapCutPlacementBlockInfos.Count();
            }

            var sb = new StringBuilder();
            sb.Append(":INFO:JOB=\"JOB1\",BOARD=");
            sb.Append(boardIndex);
            sb.Append(",");
            sb.Append(",");
            sb.Append(recutCount);
            sb.Append(",");
            sb.Append("RECUT");
            sb.Append(",");
            sb.Append("StubHorizontalBladeCuts");
            sb.Append(",");
            sb.Append("SawingBartiles");
            sb.Append(",");
            sb.Append("HeaderCount");
            sb.Append(",");
            sb.Append(blockInfo.HeaderCount);
            sb.Append(",");
            sb.Append("Interval_0");
            sb.Append(",");
            sb.Append("Interval_0");
            return sb.ToString();
        }

        /// <summary>
        /// Builds command text that adds grouping only where the cut direction changes. A child
        /// inherits this node's direction, and this node as parent, only when the node splits into
        /// more than one child; a one-child node passes its inherited direction and parent straight
        /// through. Leaves carry their OVERLAP list inline. Each node needs either a bolckSize or a
        /// child list, because the child list is read without a null check when bolckSize is null.
        /// </summary>
        private static string BuildOverLapCommand(
            SawTreeBlockResult node,
            bool parentIsLeftRight,
            List<CuttingHeaderInfo> headerInfos,
            SawTreeBlockResult parent,
            CutPlacementBlockInfo cutPlacementBlockInfo)
        {
            var sb = new StringBuilder();
            bool hasSplit = node.sawTreeBlockResults != null && node.sawTreeBlockResults.Count > 1;
            bool isLeftRight = node.cutDirectStyle == CutDirectStyle.LeftRight;
            if (node.bolckSize != null)
            {
                BolckSize bolckSize = node.bolckSize;
                var cuttingheaderinfo = headerInfos.First(x => x.UPI == bolckSize.path.upi);
                var index = cuttingheaderinfo.SawIndex;
                var isChange = bolckSize.isExChangeWH;
                var textIndex = index.ToString();
                if (cuttingheaderinfo.isRenamant)
                {
                    index = -1 * index;
                    textIndex = "" + index;
                }
                var indexInfo = isChange ? textIndex + "R" : textIndex;
                SawIndexIsChangeWH.Add(textIndex, isChange);
                var lineOver = new List<string>();
                if (cutPlacementBlockInfo.overLapCutPlacementBlockInfos != null
                    && cutPlacementBlockInfo.overLapCutPlacementBlockInfos.Count() > 0
                    && !cuttingheaderinfo.isRenamant)
                {
                    foreach (var over in cutPlacementBlockInfo.overLapCutPlacementBlockInfos)
                    {
                        var upi = over.OverLapUPI[bolckSize.path.upi];
                        var otherIndex = headerInfos.First(x => x.UPI == upi).SawIndex;
                        var otherSawIndex = otherIndex.ToString();
                        var otherSawRIndex = isChange ? otherSawIndex + "R" : otherSawIndex;
                        SawIndexIsChangeWH.Add(otherSawIndex, isChange);
                        lineOver.Add(otherSawRIndex);
                    }
                    // For example, index 5 with overlap indexes 12 and 19 gives 5,OVERLAP(12,19),
                    // or 5R,OVERLAP(12R,19R) when exchanged.
                    indexInfo = string.Format("{0},OVERLAP({1})", indexInfo, string.Join(",", lineOver));
                }
                SawOverLap.Add(textIndex, lineOver);
                sb.Append(indexInfo);
            }
            else
            {
                var childTexts = new List<string>(node.sawTreeBlockResults.Count);
                foreach (var child in node.sawTreeBlockResults)
                {
                    childTexts.Add(BuildOverLapCommand(child, hasSplit ? isLeftRight : parentIsLeftRight, headerInfos, hasSplit ? node : parent, cutPlacementBlockInfo));
                }
                sb.Append(string.Join(",", childTexts));
            }
            // A split whose direction differs from the inherited one is wrapped in
            // GROUP(H);...END;, while a split in the same direction merges into the parent's comma
            // list.
            if (hasSplit && isLeftRight != parentIsLeftRight)
            {
                return string.Format("GROUP(H);{0}END;", sb.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// 判断第一个字符是否是(  最后一个字符是)
        /// </summary>
        private static bool IsBracketWrapped(string result)
        {
            // For an empty string both ends give '\0', so the result is false.
            return result.FirstOrDefault() == '(' && result.LastOrDefault() == ')';
        }

        /// <summary>
        /// Core recursion behind CalcCutKpies. It returns a subtree's command text with its overall
        /// width and height and its horizontal, vertical and recut counts, or null when nothing in
        /// the subtree survives. parentIsLeftRight is the direction from the nearest splitting
        /// ancestor, and parent is that ancestor. isInner marks subtrees that come before a later
        /// sibling in some LeftRight split above. sawWidth is the gap added between adjacent
        /// children.
        /// </summary>
        private static RecurReturns GetSawResult(
            SawTreeBlockResult node,
            bool parentIsLeftRight,
            List<CuttingHeaderInfo> headerInfos,
            SawTreeBlockResult parent,
            decimal sawWidth,
            bool isInner,
            SawTreeBlockResult root)
        {
            bool hasSplit = node.sawTreeBlockResults != null && node.sawTreeBlockResults.Count > 1;
            bool isLeftRight = node.cutDirectStyle == CutDirectStyle.LeftRight;
            var result = new RecurReturns();
            if (node.bolckSize != null)
            {
                BolckSize bolckSize = node.bolckSize;
                var cuttingheaderinfo = headerInfos.First(x => x.UPI == bolckSize.path.upi);
                var index = cuttingheaderinfo.SawIndex;
                var isChange = bolckSize.isExChangeWH;
                var textIndex = index.ToString();
                // Remnants get a negative index and IsReman; for example, SawIndex 6 becomes -6.
                if (cuttingheaderinfo.isRenamant)
                {
                    index = -1 * index;
                    textIndex = "" + index;
                    result.IsReman = true;
                }
                var indexInfo = isChange ? textIndex + "R" : textIndex;
                result.Width = node.bolckSize.Width;
                result.Height = node.bolckSize.Height;
                result.CutDirect = parentIsLeftRight ? CutDirectStyle.LeftRight : CutDirectStyle.TopButton;
                result.Text = indexInfo;
                // With ForceHorizonCut set, remnant leaves return null and add no text, size or
                // counts to their parent.
                if (ConfigInfo.ForceHorizonCut && cuttingheaderinfo.isRenamant)
                {
                    result = null;
                }
            }
            else
            {
                var childs = new List<RecurReturns>(node.sawTreeBlockResults.Count);
                for (int i = 0; i < node.sawTreeBlockResults.Count; i++)
                {
                    var child = node.sawTreeBlockResults[i];
                    // hasNext is true for every child of a LeftRight node except the last. Through
                    // isInner it then stays true for the whole subtree, which blocks the
                    // full-width GROUP(H) wrap further down.
                    bool hasNext = node.cutDirectStyle == CutDirectStyle.LeftRight && node.sawTreeBlockResults.Count - i > 1;
                    // Direction and parent are inherited as in BuildOverLapCommand: only a node
                    // with more than one child replaces them.
                    var childResult = GetSawResult(child, hasSplit ? isLeftRight : parentIsLeftRight, headerInfos, hasSplit ? node : parent, sawWidth, hasNext | isInner, root);
                    if (childResult != null)
                    {
                        childs.Add(childResult);
                    }
                }
                result.ChildNode = childs;
                // If every child came back null, for example a node whose leaves are all remnants
                // while ForceHorizonCut is set, the node returns null and its parent skips it.
                if (childs.Count == 0)
                {
                    return null;
                }
                // Maxima and the first child are taken over surviving, non-null children only.
                var maxWidth = childs.Max(x => x.Width);
                var maxHeight = childs.Max(x => x.Height);
                var firstChild = childs.FirstOrDefault();
                // trims is the extra size charged whenever a child is wrapped as its own recut:
                // the board's back plus front recut trims.
                var trims = MaterialInfo.TrimRecutsBack + MaterialInfo.TrimRecutsFront;
                foreach (var child in childs)
                {
                    // Stacked children: heights add up with sawWidth between each pair, and the
                    // width is the widest child's. Heights 300 and 200 with sawWidth 4 give 504.
                    // Because Width is reassigned to maxWidth on every pass, width trims added for
                    // an earlier child are replaced on the next pass; the LeftRight branch does
                    // the same with Height.
                    if (node.cutDirectStyle == CutDirectStyle.TopButton)
                    {
                        result.Height += child.Height;
                        if (child != firstChild)
                        {
                            result.Height += sawWidth;
                        }
                        result.Width = maxWidth;
                    }
                    else
                    {
                        result.Width += child.Width;
                        if (child != firstChild)
                        {
                            result.Width += sawWidth;
                        }
                        result.Height = maxHeight;
                    }

                    var text = child.Text;
                    // The child's CutDirect is the direction it inherited. It matches when this
                    // node splits, or when a one-child node's own style equals the direction it
                    // inherited itself.
                    if (child.CutDirect == node.cutDirectStyle)
                    {
                        if (child.CutDirect == CutDirectStyle.TopButton)
                        {
                            // A single-piece child (no comma) narrower than the widest sibling
                            // becomes its own horizontal group. That adds trims to the height,
                            // sets Horizonize and one recut, and adds one vertical cut when the
                            // parent is the root or absent, two otherwise.
                            if (!child.Text.Contains(",") && child.Width < maxWidth)
                            {
                                text = string.Format("GROUP(H);{0}END;", text);
                                result.Height += trims;
                                result.Horizonize = true;
                                result.RecutCount++;
                                result.VerticalCutCount += parent == root || parent == null ? 1 : 2;
                            }
                            else if (!IsBracketWrapped(child.Text) && child.Width < maxWidth && !child.Horizonize)
                            {
                                text = string.Format("({0})", text);
                                result.Height += trims;
                                result.Width += trims;
                                result.RecutCount++;
                                result.HorizontalCutCount += 2;
                                result.VerticalCutCount += 2;
                            }
                        }
                        else
                        {
                            // Here the test is on height. A split with no parent also treats its
                            // first child as smaller, so that child can be wrapped even at full
                            // height.
                            var isSmaller = child.Height < maxHeight || (child == firstChild && parent == null && hasSplit);
                            if (!child.Text.Contains(",") && isSmaller)
                            {
                                text = string.Format("GROUP(H);{0}END;", text);
                                result.Width += trims;
                                result.RecutCount++;
                                result.HorizontalCutCount += parent == root || parent == null ? 1 : 2;
                            }
                            else if (!IsBracketWrapped(child.Text) && isSmaller && !child.Horizonize)
                            {
                                text = string.Format("({0})", text);
                                result.Height += trims;
                                result.Width += trims;
                                result.RecutCount++;
                                result.HorizontalCutCount += 2;
                                result.VerticalCutCount += 2;
                            }
                        }
                    }

                    // Applies to a full-width TopButton child of a splitting node that is outside
                    // any isInner subtree and does not start with GROUP(H);. Its text is saved in
                    // OriginalStr, and a single piece is also wrapped when HorizontalValue leaves
                    // less than MinRemainWidthRecut beyond the widest child. HorizontalValue 1000,
                    // maxWidth 980 and MinRemainWidthRecut 30 give 20 < 30, so it is wrapped.
                    if (child.CutDirect == CutDirectStyle.TopButton
                        && child.Text.IndexOf("GROUP(H);") != 0
                        && !isInner
                        && child.Width >= maxWidth
                        && hasSplit)
                    {
                        child.OriginalStr = text;
                        if (!child.Text.Contains(",") && node.HorizontalValue - maxWidth < ConfigInfo.MinRemainWidthRecut)
                        {
                            text = string.Format("GROUP(H);{0}END;", text);
                            result.VerticalCutCount += parent == root || parent == null ? 1 : 2;
                            result.Horizonize = true;
                            result.RecutCount++;
                        }
                    }

                    // The possibly wrapped text is written back to the child so the join below
                    // uses it, and the child's own counts are then added to this node's.
                    child.Text = text;
                    result.HorizontalCutCount += child.HorizontalCutCount;
                    result.VerticalCutCount += child.VerticalCutCount;
                    result.RecutCount += child.RecutCount;
                }

                // Horizonize becomes true when every child is Horizonize. It is never cleared
                // here, so a wrap above keeps it true.
                if (childs.Count(x => x.Horizonize) == childs.Count)
                {
                    result.Horizonize = childs.FirstOrDefault().Horizonize;
                }
                result.Text = string.Join(",", childs.Select(x => x.Text).ToArray());
                result.CutDirect = parentIsLeftRight ? CutDirectStyle.LeftRight : CutDirectStyle.TopButton;
                // n children need n-1 separating cuts in the node's direction; three children side
                // by side add 2 vertical cuts.
                if (isLeftRight)
                {
                    result.VerticalCutCount += childs.Count - 1;
                }
                else
                {
                    result.HorizontalCutCount += childs.Count - 1;
                }
            }

            // This is the same change-of-direction grouping as BuildOverLapCommand, counted as one
            // more cut in this node's direction. A leaf never has hasSplit, so it is never wrapped
            // here.
            if (hasSplit && isLeftRight != parentIsLeftRight)
            {
                result.Text = string.Format("GROUP(H);{0}END;", result.Text);
                if (isLeftRight)
                {
                    result.VerticalCutCount++;
                }
                else
                {
                    result.HorizontalCutCount++;
                }
            }
            return result;
        }

        /// <summary>
        /// 计算该种拆分的切割次数
        /// </summary>
        /// <returns>The cut kpies.</returns>
        /// <param name="cutPlacementBlockInfoDatas">Cut placement block info datas.</param>
        public static RecurReturns CalcCutKpies(List<DataCutting.Entity.DataModel.CutOptimzationResult.CutPlacementBlockInfoData> cutPlacementBlockInfoDatas)
        {
            // Each placement's tree is run from its root with LeftRight inherited, no parent and
            // the static _SawRadius as the gap between children. ConfigInfo and MaterialInfo come
            // from static fields, so PlacementSawCutCommdInfo must have run first; otherwise
            // ConfigInfo is null at the first leaf and reading it throws.
            RecurReturns recurReturns = new RecurReturns();
            foreach (var cutPlacementBlockInfo in cutPlacementBlockInfoDatas)
            {
                foreach (var pay in cutPlacementBlockInfo.PlaceInfoList)
                {
                    RecurReturns recurReturnsTemp = GetSawResult(pay.treeMergeResult, true, cutPlacementBlockInfo.HeaderDatas, null, _SawRadius, false, pay.treeMergeResult);
                    if (recurReturnsTemp == null)
                    {
                        // A tree whose leaves all returned null adds nothing to the totals.
                        continue;
                    }
                    // A result that is a single piece is wrapped in parentheses and charged one
                    // cut each way plus one recut, so text 7 becomes (7).
                    if (!recurReturnsTemp.Text.Contains(","))
                    {
                        recurReturnsTemp.VerticalCutCount += 1;
                        recurReturnsTemp.HorizontalCutCount += 1;
                        recurReturnsTemp.RecutCount += 1;
                        recurReturnsTemp.Text = string.Format("({0})", recurReturnsTemp.Text);
                    }
                    recurReturns.VerticalCutCount += recurReturnsTemp.VerticalCutCount;
                    recurReturns.HorizontalCutCount += recurReturnsTemp.HorizontalCutCount;
                    recurReturns.RecutCount += recurReturnsTemp.RecutCount;
                }
            }

            return recurReturns;
        }
    }
}
