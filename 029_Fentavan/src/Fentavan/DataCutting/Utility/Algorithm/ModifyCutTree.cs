/*
 * Edits the saw cutting solutions in place: it drops layouts whose tree overflows its sheet, or
 * trims edge strips narrower than 50 along a node's cut direction, and tallies each removed part
 * by part index in the shared moveParts dictionary. ReOptimized nests the tallied parts again on
 * new boards, appends the resulting layouts to solutions with matching names, and then clears the
 * tally. So Modify or RemoveAll must run before ReOptimized, or it has nothing to do. Simplify,
 * Reoder and CheckNum then work on the finished trees, and CheckNum compares the placed part
 * counts with the required counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fentavan.DataCutting.DataCutting.Entity.DataModel.SawModels;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Fentavan.DataCutting.Application.Contracts;
using Fentavan.DataCutting.iCuttingNestSaw;
using Newtonsoft.Json;
using System.Text;
using NestingLibPort.Model;
using System.Drawing;
using PartEntity = Fentavan.DataCutting.DataCutting.Entity.DataModel.SawModels.Part;
using Fentavan.DataCutting.Application;
using SawNestConfig = Fentavan.DataCutting.iCuttingNestSaw.Model.SawNestConfig;

namespace Fentavan.DataCutting.Utility.Algorithm
{
    /// <summary>
    /// 修改方案的切割树
    /// </summary>
    public class ModifyCutTree
    {
        /// <summary>
        /// 切割树集合
        /// </summary>
        private readonly SawCutEntity sawCutEntity;

        /// <summary>
        /// 移除零件集合
        /// </summary>
        private readonly Dictionary<int, int> moveParts;

        /// <summary>
        /// 方案
        /// </summary>
        private SolutionCutting solutionCutting;

        /// <summary>
        /// 切割配置
        /// </summary>
        private readonly CutConfig cutConfig;

        /// <summary>
        /// Works on the given cutting solutions in place, with the kerf and trims of cutConfig. The
        /// parts taken out of the trees are collected (part index to quantity), starting empty.
        /// </summary>
        public ModifyCutTree(SawCutEntity sawCutEntity, CutConfig cutConfig)
        {
            this.sawCutEntity = sawCutEntity;
            this.cutConfig = cutConfig;
            // Keyed by part index, which ReOptimized uses to index the import list and CheckNum
            // uses to index sawCutEntity.Parts. It is filled only by RemovePart, and totals build
            // up across every solution and call until ReOptimized clears it.
            this.moveParts = new Dictionary<int, int>();
        }

        /// <summary>
        /// 修改切割树
        /// </summary>
        public void Modify()
        {
            foreach (var solutionTree in sawCutEntity.SolutionCuttings)
            {
                // Kept in a field so that ProcessTreeNode1 can read the current solution's
                // SolveGap without passing it down the recursion.
                solutionCutting = solutionTree;
                // The total removed before this solution is noted here, so the check after the
                // loop can tell whether this solution lost any parts.
                var totalMoveParts = moveParts.Sum(x => x.Value);
                List<Layout> removeLayouts = new List<Layout>();
                foreach (var layout in solutionTree.Layouts)
                {
                    // Occupied sizes must be recomputed first, because the overflow test and
                    // ProcessTreeNode1 both read Ocuppied.
                    layout.CutTree.CalcTreeOccupied();
                    // If the tree overflows its sheet, every part in the tree is tallied and the
                    // layout is marked for removal. Otherwise only narrow strips are trimmed, and
                    // the continue keeps the layout.
                    if (layout.CutTree.Root.Ocuppied.Width > layout.CutTree.Root.Rectangle.Width
                        || layout.CutTree.Root.Ocuppied.Height > layout.CutTree.Root.Rectangle.Height)
                    {
                        RemovePart(layout.CutTree.Root, layout.CutTree.Qty);
                    }
                    else
                    {
                        ProcessTreeNode1(layout.CutTree.Root, layout.CutTree.Qty);
                        continue;
                    }
                    removeLayouts.Add(layout);
                }
                // Removal happens only if this solution's tally grew, from overflow or from
                // trimming. An overflowing layout that holds no parts leaves the total unchanged,
                // so it stays.
                if (totalMoveParts != moveParts.Sum(x => x.Value))
                {
                    removeLayouts.ForEach(x => solutionTree.Layouts.Remove(x));
                    // After removal, the last remaining layout is also taken out and its parts are
                    // tallied, so they are nested again together with the others.
                    var lastLayout = solutionTree.Layouts.LastOrDefault();
                    if (lastLayout != null)
                    {
                        RemovePart(lastLayout.CutTree.Root, lastLayout.CutTree.Qty);
                        solutionTree.Layouts.Remove(lastLayout);
                    }
                }
                // ToList takes a snapshot, so layouts can be removed while iterating. Layouts with
                // the "Cut" command are dropped without tallying their parts.
                foreach (var item in solutionTree.Layouts.Where(x => x.SawCommandStr == "Cut").ToList())
                {
                    solutionTree.Layouts.Remove(item);
                }
            }
        }

        /// <summary>
        /// 去掉超出尺寸的原材料
        /// </summary>
        public void RemoveAll()
        {
            for (int i = 0; i < sawCutEntity.SolutionCuttings.Count; i++)
            {
                var solutionTree = sawCutEntity.SolutionCuttings[i];
                // Only sheets larger on both sides are removed, and the comparisons are strict:
                // 2500x1300 goes, while 2440x1220 and 2500x1200 stay. ToList allows removal during
                // the loop.
                foreach (var layout in solutionTree.Layouts.Where(x => x.CutTree.Root.Rectangle.Width > 2440 && x.CutTree.Root.Rectangle.Height > 1220).ToList())
                {
                    RemovePart(layout.CutTree.Root, layout.CutTree.Qty);
                    solutionTree.Layouts.Remove(layout);
                }
            }
        }

        /// <summary>
        /// 检查树节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="qty"></param>
        private void ProcessTreeNode1(CutTreeTreeNode node, int qty)
        {
            // The gap is counted only while more than one non-remnant child remains. It is
            // recomputed after each removal, because the number of children changes.
            var border = node.ChildNodes.Count(x => !x.IsRemain) > 1 ? (float)solutionCutting.SolveGap : 0F;
            if (node.CutDirectStyle == NestingLibPort.Enums.CutDirectStyle.LeftRight)
            {
                // Slack is the parent's occupied width minus this node's. At the root it measures
                // against itself, so the slack is 0.
                var tableWidth = (node.ParentNode == null ? node.Ocuppied.Width : node.ParentNode.Ocuppied.Width) - node.Ocuppied.Width;
                if (tableWidth < 50)
                {
                    // Children are peeled off from either end while an end child plus the gap plus
                    // the slack so far is under 50. For example, with slack 10, gap 4 and a first
                    // child of width 20: 20+4+10=34<50, so it is removed and the slack becomes 34.
                    // A next child of width 30 gives 68, so the loop stops there if the last child
                    // also passes.
                    while (node.ChildNodes.Any()
                        && (node.ChildNodes[0].Ocuppied.Width + border + tableWidth < 50
                            || node.ChildNodes[node.ChildNodes.Count - 1].Ocuppied.Width + border + tableWidth < 50))
                    {
                        CutTreeTreeNode removeNode;
                        if (node.ChildNodes[0].Ocuppied.Width + border + tableWidth < 50)
                        {
                            removeNode = node.ChildNodes[0];
                        }
                        else
                        {
                            removeNode = node.ChildNodes[node.ChildNodes.Count - 1];
                        }
                        tableWidth += removeNode.Ocuppied.Width + border;
                        RemovePart(removeNode, qty);
                        node.ChildNodes.Remove(removeNode);
                        border = node.ChildNodes.Count(x => !x.IsRemain) > 1 ? (float)solutionCutting.SolveGap : 0F;
                    }
                    // A node stripped of all its children is marked as a remnant.
                    if (node.ChildNodes.Count == 0)
                    {
                        node.IsRemain = true;
                    }
                }
            }
            else
            {
                // Any direction other than LeftRight runs the same trimming on heights.
                var tableWidth = (node.ParentNode == null ? node.Ocuppied.Height : node.ParentNode.Ocuppied.Height) - node.Ocuppied.Height;
                if (tableWidth < 50)
                {
                    while (node.ChildNodes.Any()
                        && (node.ChildNodes[0].Ocuppied.Height + border + tableWidth < 50
                            || node.ChildNodes[node.ChildNodes.Count - 1].Ocuppied.Height + border + tableWidth < 50))
                    {
                        CutTreeTreeNode removeNode;
                        if (node.ChildNodes[0].Ocuppied.Height + border + tableWidth < 50)
                        {
                            removeNode = node.ChildNodes[0];
                        }
                        else
                        {
                            removeNode = node.ChildNodes[node.ChildNodes.Count - 1];
                        }
                        tableWidth += removeNode.Ocuppied.Height + border;
                        RemovePart(removeNode, qty);
                        node.ChildNodes.Remove(removeNode);
                        border = node.ChildNodes.Count(x => !x.IsRemain) > 1 ? (float)solutionCutting.SolveGap : 0F;
                    }
                    if (node.ChildNodes.Count == 0)
                    {
                        node.IsRemain = true;
                    }
                }
            }

            // Recursion comes after trimming, so only the surviving children are visited.
            foreach (var item in node.ChildNodes)
            {
                ProcessTreeNode1(item, qty);
            }
        }

        /// <summary>
        /// 移除零件的数量
        /// </summary>
        /// <param name="node"></param>
        /// <param name="qty"></param>
        private void RemovePart(CutTreeTreeNode node, int qty)
        {
            // Each part's own Qty is counted for this node and all its descendants, and the layout
            // quantity is not multiplied in. For example, part 3 with Qty 2 here and Qty 1 in a
            // child gives moveParts[3] += 3.
            if (node.Parts != null)
            {
                foreach (var part in node.Parts)
                {
                    if (!moveParts.ContainsKey(part.PartIndex))
                    {
                        moveParts.Add(part.PartIndex, part.Qty);
                    }
                    else
                    {
                        moveParts[part.PartIndex] += part.Qty;
                    }
                }
            }

            foreach (var item in node.ChildNodes)
            {
                RemovePart(item, qty);
            }
        }

        /// <summary>
        /// 重新优化
        /// </summary>
        public void ReOptimized(List<ImportFileDetailDto> importFileDetailDtos, List<MaterialDto> materialDtos, MachineParameterSettingDto machineParameterSettingDto)
        {
            // With nothing tallied, no nesting runs and no layouts are added.
            if (moveParts.Count == 0)
            {
                return;
            }
            var barCode = 1;
            // A JSON round trip makes a deep copy, so the Barcode, Grain and Quantity edits below
            // do not touch the caller's list.
            var parts = JsonConvert.DeserializeObject<List<ImportFileDetailDto>>(JsonConvert.SerializeObject(importFileDetailDtos));
            var removeParts = new List<ImportFileDetailDto>();
            //id与零件名对应
            var stIdParts = new Dictionary<string, string>();
            foreach (var item in moveParts)
            {
                // The running counter at the end makes each id distinct within this call.
                // CreatreTreeNode later maps a nested block back to its part index through this
                // barcode.
                var id = "UNKNOWN" + new Guid().ToString().Replace("-", "") + barCode.ToString();
                // Maps each new id to the string form of its index/quantity pair, and is filled
                // only here.
                stIdParts.Add(id, item.ToString());
                barCode++;
                parts[item.Key].Barcode = id;
                // Crosswise grain is switched to lengthwise for the nesting run.
                if (parts[item.Key].Grain == Application.Shared.BoardsGrainType.Crosswise)
                {
                    parts[item.Key].Grain = Application.Shared.BoardsGrainType.Lengthwise;
                }
                // The part is nested only in the quantity that was removed, not in its full import
                // quantity.
                parts[item.Key].Quantity = item.Value;
                removeParts.Add(parts[item.Key]);
            }
            // This converts the length times width to square metres. For example, 2440 * 1220 /
            // 1000000 = 2.9768. It overwrites the caller's setting object, unless both sides are
            // zero and the area is given on its own.
            if (machineParameterSettingDto.MinLengthUsableOffcuts != 0 || machineParameterSettingDto.MinWidthUsableOffcuts != 0)
            machineParameterSettingDto.MinAreaUsableOffcuts = machineParameterSettingDto.MinLengthUsableOffcuts * machineParameterSettingDto.MinWidthUsableOffcuts / 1000000m;

            // The nest runs 5 loops with zero margin and uses the rip-cut value as the saw radius.
            // The offcut limits are copied after the area above has been recomputed.
            var config = new SawNestConfig();
            config.LoopCount = 5;
            config.Margin = 0;
            config.sawRadius = machineParameterSettingDto.RipCut;
            config.ReducibleTrims = machineParameterSettingDto.ReducibleTrims;
            config.MinAreaUsableOffcuts = machineParameterSettingDto.MinAreaUsableOffcuts;
            config.MinLengthUsableOffcuts = machineParameterSettingDto.MinLengthUsableOffcuts;
            config.MinWidthUsableOffcuts = machineParameterSettingDto.MinWidthUsableOffcuts;
            config.ForceHorizonCut = machineParameterSettingDto.ForceHorizonCut;
            // Reads the first import entry, so an empty list throws here.
            string strFileName = importFileDetailDtos[0].FileName;
            var cutting = CutNestSaw.GetInstance(config);
            // Passed by ref with a start value of 90, so the nesting call may change it.
            var gapValue = 90m;
            //计算结果
            var nestResult = OptimizePartAppService.NestSawInitialization(
                removeParts,
                materialDtos,
                machineParameterSettingDto,
                ref gapValue,
                config,
                strFileName,
                cutting);
            foreach (var item in nestResult.ResultEitiesDic)
            {
                // Results are keyed by solution name, and keys that match no solution are skipped.
                var solutionTree = sawCutEntity.SolutionCuttings.FirstOrDefault(x => x.SolutionName == item.Key);
                if (solutionTree == null)
                {
                    continue;
                }
                foreach (var solution in item.Value)
                {
                    // A stack drives a depth-first build of the tree from the nested block result.
                    var sawNestSequencingLines = new Stack<SawTreeBlockResult>();
                    // A TopButton root is pushed as one block. For other directions its child
                    // blocks are pushed directly under the board root.
                    if (solution.partMerge.treeMergeResult.cutDirectStyle == NestingLibPort.Enums.CutDirectStyle.TopButton)
                    {
                        sawNestSequencingLines.Push(solution.partMerge.treeMergeResult);
                    }
                    else
                    {
                        foreach (var item1 in solution.partMerge.treeMergeResult.sawTreeBlockResults)
                        {
                            sawNestSequencingLines.Push(item1);
                        }
                    }
                    // A fresh one-sheet tree sized by the board's width and length receives the
                    // rebuilt nodes.
                    var cutTree = new CutTree((float)solution.BoardEntity.Width, (float)solution.BoardEntity.Length, 1, 1, cutConfig);
                    var tree = cutTree.Root;
                    while (sawNestSequencingLines.Any())
                    {
                        // A null entry marks the end of a node's children, and popping it moves
                        // the cursor back up to the parent.
                        var adjDyn = sawNestSequencingLines.Pop();
                        if (adjDyn == null)
                        {
                            tree = tree.ParentNode;
                            continue;
                        }
                        // Every popped block becomes a child of the current cursor node. Because
                        // the stack is last-in-first-out, children end up in reverse order of
                        // sawTreeBlockResults.
                        var adjtree = CreatreTreeNode(tree, adjDyn, parts, solutionTree, cutConfig);
                        tree.ChildNodes.Add(adjtree);
                        // A block with no sub-blocks is a leaf, so the cursor stays where it is.
                        if (adjDyn.sawTreeBlockResults == null || adjDyn.sawTreeBlockResults.Count <= 0)
                        {
                            continue;
                        }

                        // To descend, the sentinel is pushed before the children, so it pops only
                        // after all of them are built.
                        tree = adjtree;
                        sawNestSequencingLines.Push(null);
                        foreach (var bt in adjDyn.sawTreeBlockResults)
                        {
                            sawNestSequencingLines.Push(bt);
                        }
                    }

                    // Occupied sizes are filled in before the tree is wrapped in a layout.
                    cutTree.CalcTreeOccupied();
                    // SheetID is the index of the board whose BoardID matches the board name, or
                    // -1 if none matches.
                    var layout = new Layout
                    {
                        Count = 1,
                        CutTree = cutTree,
                        SheetID = sawCutEntity.Boards.FindIndex(x => x.BoardID == solution.BoardEntity.MatBoardName)
                    };

                    solutionTree.Layouts.Add(layout);
                }
            }
            // Clearing the tally makes a repeated call return at once until new parts are removed.
            moveParts.Clear();
        }

        /// <summary>
        /// 简化切割板图
        /// </summary>
        public void Simplify()
        {
            foreach (var solution in sawCutEntity.SolutionCuttings)
            {
                foreach (var layout in solution.Layouts)
                {
                    // Occupancy is recomputed before empty nodes are removed and the tree is
                    // simplified, so both steps see the current sizes.
                    layout.CutTree.CalcTreeOccupied();
                    layout.CutTree.RemoveEmptyNode();
                    layout.CutTree.SimplifyTree();
                }
            }
        }

        /// <summary>
        /// 核对数量
        /// </summary>
        /// <returns></returns>
        public string CheckNum()
        {
            try
            {
                // Required counts are indexed by part index, and every placed part's Qty is
                // subtracted from them. The layout Count is not applied.
                var parts = sawCutEntity.Parts.Select(x => x.RequireQty).ToList();
                var checkStr = string.Empty;
                foreach (var solution in sawCutEntity.SolutionCuttings)
                {
                    foreach (var layout in solution.Layouts)
                    {
                        // A breadth-first walk visits every node of each layout once.
                        var nodeList = new Queue<CutTreeTreeNode>();
                        //先把节点放入队列中
                        nodeList.Enqueue(layout.CutTree.Root);
                        while (nodeList.Any())
                        {
                            var item = nodeList.Dequeue();
                            //当前节点
                            //以下是当前节点的子节点处理过程
                            if (item.Parts != null)
                            {
                                foreach (var part in item.Parts)
                                {
                                    parts[part.PartIndex] -= part.Qty;
                                }
                            }
                            foreach (var t in item.ChildNodes)
                            {
                                nodeList.Enqueue(t);
                            }
                        }
                    }
                }

                // A non-zero count means a shortage if positive or a surplus if negative. Only
                // then is a message built; otherwise the result stays empty.
                if (parts.Exists(x => x != 0))
                {
                    var sb = new StringBuilder();
                    for (var i = 0; i < parts.Count; i++)
                    {
                        if (parts[i] == 0)
                        {
                            continue;
                        }
                        // Labels use 1-based part numbers.
                        sb.Append($"label-content-{(i + 1).ToString()}" );
                    }
                    checkStr = string.Format("common-message-1133", sb.ToString().Remove(sb.Length - 1));
                }
                return checkStr;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// 重新排序
        /// </summary>
        public void Reoder()
        {
            foreach (var solution in sawCutEntity.SolutionCuttings)
            {
                foreach (var layout in solution.Layouts)
                {
                    // Every layout in every solution has its tree nodes reordered.
                    layout.CutTree.ReoderNodes();
                }
            }
        }

        /// <summary>
        /// 添加节点
        /// </summary>
        /// <param name="pnode"></param>
        /// <param name="sawTreeBlockResult"></param>
        /// <param name="undoneFileList"></param>
        /// <param name="work"></param>
        /// <param name="cutConfig"></param>
        /// <returns></returns>
        private CutTreeTreeNode CreatreTreeNode(CutTreeTreeNode pnode, SawTreeBlockResult sawTreeBlockResult, List<ImportFileDetailDto> undoneFileList, SolutionCutting work, CutConfig cutConfig)
        {
            // The node copies the block's cut direction, links to its parent and sits one level
            // deeper than the parent.
            var node = new CutTreeTreeNode(cutConfig);
            node.CutDirectStyle = sawTreeBlockResult.cutDirectStyle;
            node.ParentNode = pnode;
            node.Deepth = pnode.Deepth + 1;
            // Only sized, non-remnant blocks get a part. The index is found by barcode in the
            // copied list, or is -1 if no barcode matches, and each block counts as quantity 1,
            // rotated when its width and height were swapped.
            if (sawTreeBlockResult.bolckSize != null && !sawTreeBlockResult.bolckSize.isRenamant)
            {
                var index = undoneFileList.FindIndex(a => a.Barcode == sawTreeBlockResult.bolckSize.barCode);
                node.Parts = new List<OverlapParts>();
                node.Parts.Add(new OverlapParts
                {
                    IsRotate = sawTreeBlockResult.bolckSize.isExChangeWH,
                    PartIndex = index,
                    Qty = 1,
                    Width = (float)sawTreeBlockResult.bolckSize.Width,
                    Height = (float)sawTreeBlockResult.bolckSize.Height
                });
            }
            // The node is not attached here; the caller adds it to the parent's ChildNodes.
            return node;
        }
    }
}
