/*
 * Chooses a guillotine ("tree") saw layout for one board and packs its figures into a PartMerge.
 * GetBestTreeCut asks TreeMergePart for candidates and keeps the best one. TreeMergePart builds
 * two trees through CalcSawTreeBlock that differ only in the second cut direction, then picks one
 * by placed part area and saw count, with a random bias on ties. AdjustSmallStrips then reworks
 * strips narrower than nestConfig.SmallStripValue, changing the tree in place and recursing into
 * children. Change_VerticalValue moves whole subtrees along Y. All methods read the shared
 * boardBlock, sawKerf, nestConfig and nestBoard fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Util;

namespace Nesting.Merging
{
    /// <summary>
    /// 树木下料算法类
    /// </summary>
    internal partial class PartMerger
    {
        /// <summary>
        /// 树木下料
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PartMerge GetBestTreeCut(int firstOption, int secondOption)
        {
            // 组合结果
            PartMerge partMerge = new PartMerge();

            // Candidates collected for ranking; only results that place some part area are added.
            List<PartMerge> partMergeList = new List<PartMerge> { };
            // The loop runs over a one-element list wrapping pendingBlocks, so each GetBestTreeCut
            // call makes exactly one TreeMergePart call.
            foreach (var item in new List<List<BolckSize>> { pendingBlocks })
            {
                try
                {
                    // Two random booleans are drawn for each candidate and handed to
                    // TreeMergePart.
                    var isMergePerson = CoinToss.Toss();
                    var partitionstate = CoinToss.Toss();
                    PartMerge partMerge2 = TreeMergePart(boardBlock, item, isMergePerson, partitionstate, new DataCutting.Saw.SawOptimal.FitOptions(), firstOption, secondOption);
                    // Null and zero-area results are dropped, so an empty layout can never win the
                    // ranking below.
                    if (partMerge2 != null && partMerge2.MergedArea > 0d)
                    {
                        partMergeList.Add(partMerge2);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            // If nothing was placed, it throws rather than returning an empty PartMerge, so
            // callers must handle the exception.
            if (partMergeList == null || partMergeList.Count == 0)
            {
                throw new Exception(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(16330));
            }
            try
            {
                // Ranking: largest placed part area first, then largest PakingArea, then fewest
                // saw cuts, then shortest SawLength. First cannot fail here because the empty case
                // already threw.
                partMerge = partMergeList.OrderByDescending(p => p.MergedArea).ThenByDescending(p => p.PakingArea).ThenBy(p => p.SawCount).ThenBy(p => p.SawLength).First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return partMerge;
        }

        /// <summary>
        /// 树木下料
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PartMerge TreeMergePart(object board, List<BolckSize> parts, bool isMergePerson, bool partitionState, DataCutting.Saw.SawOptimal.FitOptions treeSetting, int firstOption, int secondOption)
        {
            try
            {
                // Stays empty until a tree is chosen; it is returned only after every figure below
                // is filled.
                var result = new PartMerge { };

                var board_edges = new PointF[]{
                    new PointF(0,0),
                    new PointF(0, (float)boardBlock.Height),
                    new PointF((float)boardBlock.Width, (float)boardBlock.Height),
                    new PointF((float)boardBlock.Width, 0)
                };
                new DataCutting.Saw.GuillotinePacker(new WholePart()
                {
                    PWhole = board_edges
                }, new RectangleF(0, 0, Convert.ToSingle(boardBlock.Width), Convert.ToSingle(boardBlock.Height)), treeSetting, sawKerf);
                CutDirectStyle cutDirectStyle = CutDirectStyle.LeftRight;
                // The parts are copied into a new list, so both CalcSawTreeBlock calls receive
                // bolckSizeList rather than the caller's list object.
                BolckSize[] bolkSzie = new BolckSize[parts.Count()];
                parts.CopyTo(bolkSzie);
                List<BolckSize> bolckSizeList = bolkSzie.ToList();
                SawTreeBlockResult sawTreeBlockResult = new SawTreeBlockResult();
                SawTreeBlockResult grpResult = new SawTreeBlockResult();
                SawTreeBlockResult grpUDResult = new SawTreeBlockResult();
                // The two calls differ only in the second direction argument: LeftRight here and
                // TopButton below. This gives two candidate trees for the same parts, board
                // rectangle, kerf and options.
                grpResult = CalcSawTreeBlock(new RectangleF(0, 0, Convert.ToSingle(boardBlock.Width), Convert.ToSingle(boardBlock.Height)), bolckSizeList, sawKerf, cutDirectStyle, CutDirectStyle.LeftRight, firstOption, secondOption);
                grpUDResult = CalcSawTreeBlock(new RectangleF(0, 0, Convert.ToSingle(boardBlock.Width), Convert.ToSingle(boardBlock.Height)), bolckSizeList, sawKerf, cutDirectStyle, CutDirectStyle.TopButton, firstOption, secondOption);

                List<BolckSize> grdList = CollectTreeBlocks(grpResult);
                List<BolckSize> grdUDList = CollectTreeBlocks(grpUDResult);
                // Placed area counts only non-remnant leaves. For example, a 600×400 part plus a
                // 200×400 remnant gives 240000, not 320000.
                var grdmergeValue = (double)grdList.Where(x => !x.isRenamant).Sum(x => x.Width * x.Height);
                var grdUDmergeValue = (double)grdUDList.Where(x => !x.isRenamant).Sum(x => x.Width * x.Height);
                // Drawn once per call and used only when both placed areas are equal.
                var randValue = new Random().NextDouble();
                // Exact equality on summed doubles; two layouts whose placed areas differ only by
                // rounding fall to the strict comparisons below and skip the cut-count tie-break.
                // A direction that lays nothing at all gives no tree; the other one is taken.
                if (grpResult == null || grpUDResult == null)
                {
                    sawTreeBlockResult = grpResult ?? grpUDResult;
                }
                else if (grdmergeValue == grdUDmergeValue)
                {
                    // On equal areas, the tree with fewer saw cuts is taken when randValue > 0.2
                    // (about four times in five) and the other tree otherwise. With equal saw
                    // counts the else branch applies, so the LeftRight tree is favoured.
                    if (SawBolckResultUtil.SawCount(grpResult) > SawBolckResultUtil.SawCount(grpUDResult))
                    {
                        if (randValue > 0.2)
                        {
                            sawTreeBlockResult = grpUDResult;
                        }
                        else { sawTreeBlockResult = grpResult; }
                    }
                    else
                    {
                        if (randValue > 0.2)
                        {
                            sawTreeBlockResult = grpResult;
                        }
                        else { sawTreeBlockResult = grpUDResult; }
                    }
                }
                else if (grdmergeValue > grdUDmergeValue) { sawTreeBlockResult = grpResult; }
                else { sawTreeBlockResult = grpUDResult; }

                // Both candidates null gives null, which GetBestTreeCut filters out.
                if (sawTreeBlockResult == null) return null;
                List<BolckSize> partList = CollectTreeBlocks(sawTreeBlockResult);
                // A tree cannot hold more real parts than were passed in; a higher count throws.
                var all_part_nums = partList.Count(x => !x.isRenamant);
                int tempValue = parts.Count();
                if (all_part_nums > tempValue) { throw new Exception(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(16352)); }

                // Runs only when a positive minimum strip width is set. It rewrites the chosen
                // tree in place and may drop blocks from partList, so the totals below are taken
                // after it.
                if (nestConfig.SmallStripValue > 0)
                {
                    partList = AdjustSmallStrips(sawTreeBlockResult, partList);
                }
                // Board sizes pass through ToString and back to double.
                result.CLength = Convert.ToDouble(nestBoard.Length.ToString());
                result.CWidth = Convert.ToDouble(nestBoard.Width.ToString());
                result.Thick = Convert.ToDouble(nestBoard.Thick.ToString());
                result.boardInfo = nestBoard;
                // PakingArea is the board's original area, not the area used, so it is the same
                // for every candidate built from this nestBoard.
                result.PakingArea = nestBoard.OrginLength * nestBoard.OrginWidth;
                result.SawCount = SawBolckResultUtil.SawCount(sawTreeBlockResult);
                result.SawLength = (double)SawBolckResultUtil.cutNum(sawTreeBlockResult);
                // Both area totals come from the adjusted partList, so blocks removed by
                // AdjustSmallStrips count in neither.
                result.MergedArea = (double)partList.Where(x => !x.isRenamant).Sum(x => x.Width * x.Height);
                result.RenanmantArea = (double)partList.Where(x => x.isRenamant).Sum(x => x.Width * x.Height);
                result.treeMergeResult = sawTreeBlockResult;
                result.bolckSizes = partList;
                return result;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying only the message; the
                // original exception type and stack trace are not passed on.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 最后计算
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<BolckSize> AdjustSmallStrips(SawTreeBlockResult resultTmp, List<BolckSize> bolckSizes)
        {
            // Only a node with children is reordered. The check always looks at its first child,
            // the strip next to the node's start edge.
            if (resultTmp.sawTreeBlockResults != null && resultTmp.sawTreeBlockResults.Count() > 0)
            {
                // 横切&&判断切线是否小于最小碎板宽度
                if (resultTmp.cutDirectStyle == CutDirectStyle.TopButton)
                {
                    // 计算小条带数据
                    if (resultTmp.sawTreeBlockResults.First().VerticalValue < nestConfig.SmallStripValue)
                    {
                        // In a TopButton node the children follow one another along Y, and
                        // VerticalValue is their height. When the first child is narrower than the
                        // minimum and some direct leaf part is strictly taller than it, a wide
                        // block is moved to the front.
                        if (resultTmp.sawTreeBlockResults.Exists(item => item.sawTreeBlockResults == null && item.bolckSize != null && !item.bolckSize.isRenamant && item.VerticalValue > nestConfig.SmallStripValue))
                        {
                            PointF first_point = resultTmp.sawTreeBlockResults.First().Postition;
                            SawTreeBlockResult changeLocalRes = new SawTreeBlockResult();
                            var last_r = resultTmp.sawTreeBlockResults.Last();
                            var index = 0;
                            decimal H = 0;
                            // Prefers a trailing leftover that is already wider than the minimum
                            // strip as the block to move to the front; failing that, the first
                            // direct leaf that is a real part wider than the minimum strip is moved.
                            if (last_r.bolckSize != null && last_r.bolckSize.isRenamant && last_r.VerticalValue > nestConfig.SmallStripValue)
                            {
                                index = resultTmp.sawTreeBlockResults.Count() - 1;
                                changeLocalRes = last_r;
                                H = last_r.VerticalValue;
                            }
                            else
                            {
                                index = resultTmp.sawTreeBlockResults.FindIndex(item => item.sawTreeBlockResults == null && item.bolckSize != null && !item.bolckSize.isRenamant && item.VerticalValue > nestConfig.SmallStripValue);
                                changeLocalRes = resultTmp.sawTreeBlockResults[index];
                                H = changeLocalRes.VerticalValue;
                            }
                            // Every child before the moved block shifts down by its height H,
                            // opening room at the first position. For example, with heights 30,
                            // 500, 200 and a minimum of 50, the 500 part is picked. The 30 strip
                            // moves from Y=0 to Y=500 and the part takes Y=0, giving the order
                            // 500, 30, 200.
                            for (int j = 0; j < index; j++)
                            {
                                Change_VerticalValue(resultTmp.sawTreeBlockResults[j], (float)H);
                            }
                            // The block is removed and then reinserted at index 0, so the child
                            // count does not change.
                            resultTmp.sawTreeBlockResults.Remove(changeLocalRes);
                            // Offset is measured before the position is overwritten; it is the
                            // move from the block's old place to first_point.
                            var offset = new PointF(first_point.X - changeLocalRes.Postition.X, first_point.Y - changeLocalRes.Postition.Y);
                            changeLocalRes.Postition = first_point;
                            if (changeLocalRes.bolckSize == null && changeLocalRes.sawTreeBlockResults != null)
                            {
                                foreach (var item in changeLocalRes.sawTreeBlockResults)
                                {
                                    OffsetBlockX(item, (float)offset.X);
                                    Change_VerticalValue(item, (float)offset.Y);
                                }
                            }
                            // Putting it at index 0 keeps list order matching position order along
                            // Y.
                            resultTmp.sawTreeBlockResults.Insert(0, changeLocalRes);
                        }
                        else
                        {
                            // No direct leaf part is wide enough, so the node is flagged
                            // isAllSmall and the free gap at its far end is examined instead.
                            resultTmp.isAllSmall = true;
                            var all_1_pos_v = resultTmp.VerticalValue + ((decimal)resultTmp.Postition.Y);
                            var last_r = resultTmp.sawTreeBlockResults.OrderByDescending(o => o.Postition.Y).First();
                            var last_v = (decimal)last_r.Postition.Y + last_r.VerticalValue;
                            // Gap between the end of the furthest child and the end of the node.
                            // For example, a node at Y=0 with height 1000 whose last child ends at
                            // 980 gives 20.
                            var cutV = all_1_pos_v - last_v;
                            var alertCutV = all_1_pos_v - last_v;
                            // A positive gap below the minimum is enlarged by dropping children
                            // from the front until the gap plus their heights reaches
                            // SmallStripValue, always leaving at least one child. With a minimum
                            // of 50, dropping a first child of height 40 gives 60 and stops. A gap
                            // of zero or less, or one already at least the minimum, changes
                            // nothing here except the isAllSmall flag.
                            if (alertCutV < nestConfig.SmallStripValue && alertCutV > 0)
                            {
                                int c = resultTmp.sawTreeBlockResults.Count() - 1;
                                for (int i = 0; i < c; i++)
                                {
                                    var tempv = resultTmp.sawTreeBlockResults[0];
                                    resultTmp.sawTreeBlockResults.Remove(tempv);
                                    List<BolckSize> tempBlocks = CollectTreeBlocks(tempv);
                                    // Dropped children leave the returned list as well as the
                                    // tree, so they count in no area total.
                                    bolckSizes = bolckSizes.Except(tempBlocks).ToList();
                                    alertCutV = alertCutV + tempv.VerticalValue;
                                    if (alertCutV >= nestConfig.SmallStripValue)
                                    {
                                        break;
                                    }
                                }
                                // The remaining children shift by the original gap cutV, not the
                                // enlarged one. The trailing gap closes and the freed space (60 in
                                // the example) gathers at the start of the node.
                                foreach (var item in resultTmp.sawTreeBlockResults)
                                {
                                    Change_VerticalValue(item, (float)cutV);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Any other direction uses the same steps along X, with HorizontalValue widths
                    // and OffsetBlockX moves.
                    if (resultTmp.sawTreeBlockResults.First().HorizontalValue < nestConfig.SmallStripValue)
                    {
                        if (resultTmp.sawTreeBlockResults.Exists(item => item.sawTreeBlockResults == null && item.bolckSize != null && !item.bolckSize.isRenamant && item.HorizontalValue > nestConfig.SmallStripValue))
                        {
                            var first_r = resultTmp.sawTreeBlockResults.First();
                            var last_r = resultTmp.sawTreeBlockResults.Last();
                            SawTreeBlockResult changeLocalRes = new SawTreeBlockResult();

                            PointF first_point = first_r.Postition;
                            var index = 0;
                            decimal W = 0;
                            if (last_r.bolckSize != null && last_r.bolckSize.isRenamant && last_r.HorizontalValue > nestConfig.SmallStripValue)
                            {
                                index = resultTmp.sawTreeBlockResults.Count() - 1;
                                changeLocalRes = last_r;
                                W = last_r.HorizontalValue;
                            }
                            else
                            {
                                index = resultTmp.sawTreeBlockResults.FindIndex(item => item.sawTreeBlockResults == null && item.bolckSize != null && !item.bolckSize.isRenamant && item.HorizontalValue > nestConfig.SmallStripValue);
                                changeLocalRes = resultTmp.sawTreeBlockResults[index];
                                W = changeLocalRes.HorizontalValue;
                            }
                            // Children before the moved block are passed to OffsetBlockX with the
                            // moved block's width W, mirroring the Y shift of the TopButton
                            // branch.
                            for (int j = 0; j < index; j++)
                            {
                                OffsetBlockX(resultTmp.sawTreeBlockResults[j], (float)W);
                            }
                            resultTmp.sawTreeBlockResults.Remove(changeLocalRes);
                            var offset = new PointF(first_point.X - changeLocalRes.Postition.X, first_point.Y - changeLocalRes.Postition.Y);
                            changeLocalRes.Postition = first_point;
                            if (changeLocalRes.bolckSize == null && changeLocalRes.sawTreeBlockResults != null)
                            {
                                foreach (var item in changeLocalRes.sawTreeBlockResults)
                                {
                                    OffsetBlockX(item, (float)offset.X);
                                    Change_VerticalValue(item, (float)offset.Y);
                                }
                            }
                            resultTmp.sawTreeBlockResults.Insert(0, changeLocalRes);
                        }
                        else
                        {
                            resultTmp.isAllSmall = true;
                            var all_1_pos_v = resultTmp.HorizontalValue + ((decimal)resultTmp.Postition.X);
                            var last_r = resultTmp.sawTreeBlockResults.OrderByDescending(o => o.Postition.X).First();
                            var last_v = (decimal)last_r.Postition.X + last_r.HorizontalValue;
                            // Gap between the end of the furthest child and the node's right end
                            // along X.
                            var cutV = all_1_pos_v - last_v;
                            var alertCutV = all_1_pos_v - last_v;
                            // Same front-dropping rule as the TopButton branch, counted in widths.
                            if (alertCutV < nestConfig.SmallStripValue && alertCutV > 0)
                            {
                                int c = resultTmp.sawTreeBlockResults.Count() - 1;
                                for (int i = 0; i < c; i++)
                                {
                                    var tempv = resultTmp.sawTreeBlockResults[0];
                                    resultTmp.sawTreeBlockResults.Remove(tempv);
                                    List<BolckSize> tempBlocks = CollectTreeBlocks(tempv);
                                    bolckSizes = bolckSizes.Except(tempBlocks).ToList();
                                    alertCutV = alertCutV + tempv.HorizontalValue;
                                    if (alertCutV >= nestConfig.SmallStripValue)
                                    {
                                        break;
                                    }
                                }
                                foreach (var item in resultTmp.sawTreeBlockResults)
                                {
                                    OffsetBlockX(item, (float)cutV);
                                }
                            }
                            else
                            {
                                // In this direction, a gap that is not positive or is already at
                                // least the minimum is still applied. Every child is offset by it,
                                // so a 70 gap with a minimum of 50 moves all children 70 along X.
                                foreach (var item in resultTmp.sawTreeBlockResults)
                                {
                                    OffsetBlockX(item, (float)alertCutV);
                                }
                            }
                        }
                    }
                }

            }

            // After this node is handled, each child whose subtree holds a remnant is processed
            // the same way, last child first. bolckSizes is threaded through each call, so
            // removals at any depth reach the caller. A node with no child list returns the list
            // unchanged.
            if (resultTmp.sawTreeBlockResults != null)
            {
                for (int i = resultTmp.sawTreeBlockResults.Count() - 1; i >= 0; i--)
                {
                    var item = resultTmp.sawTreeBlockResults[i];
                    List<BolckSize> tempBlocks = CollectTreeBlocks(item);
                    if (tempBlocks.Exists(x => x.isRenamant))
                    {
                        bolckSizes = AdjustSmallStrips(item, bolckSizes);
                    }
                }
            }
            // Except builds new lists, so callers must use this return value rather than the list
            // they passed in.
            return bolckSizes;
        }

        /// <summary>
        /// 变化整体高程
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Change_VerticalValue(SawTreeBlockResult result, float offset)
        {
            // Postition is rebuilt with only Y changed; a positive offset moves toward larger Y.
            var temp = result.Postition.Y + offset;
            result.Postition = new PointF(result.Postition.X, temp);
            // A node with a block is a leaf and ends the recursion. Otherwise every descendant
            // moves by the same offset, so a subtree keeps its inner layout.
            if (result.bolckSize != null) return;
            foreach (var item in result.sawTreeBlockResults)
            {
                Change_VerticalValue(item, offset);
            }
        }
    }
}
