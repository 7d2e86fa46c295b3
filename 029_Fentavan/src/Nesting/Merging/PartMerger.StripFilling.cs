/*
 * Fills one strip of the board with parts and builds the saw-tree nodes that describe the layout.
 * FillStrip sets up the strip node and may first place one randomly chosen mutation part through
 * CreateMutationBlock. It then lays full-height parts greedily from left to right, hands the
 * leftover length to FillColumns or records it as a remnant, and returns the parts still unplaced.
 * SplitToHorizontalCuts and SplitToVerticalCuts turn lists of sizes into rows or stacks of empty
 * cut nodes. SelectBestColumns fills such candidate layouts with parts, recursing through
 * SplitToVerticalCuts for columns that one part cannot fill, and keeps the highest-scoring layout.
 */
using Nesting.Merging;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Drawing;

namespace Nesting.Merging
{
    internal partial class PartMerger
    {
        /// <summary>
        /// Lays out one strip and returns the parts left over. The strip node gets the rectangle's
        /// origin and width, and cScrawlTreeSize as its height. Parts are then placed along its
        /// length while remainLength counts down from stripLength. The mutation branch removes its
        /// part from the caller's sourceList in place, but later removals build a new list, so
        /// callers must use the returned list rather than their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<BolckSize> FillStrip(RectangleF rectangleF, decimal bladeSize, decimal stripLength, List<BolckSize> sourceList, decimal pScrawlTreeSize, SawTreeBlockResult pScrawlTreeResult, decimal minCutSize)
        {
            var cScrawlTreeSize = pScrawlTreeSize;
            var cMinCutSize = minCutSize;
            try
            {
                pScrawlTreeResult.Postition = new PointF(rectangleF.X, rectangleF.Y);
                pScrawlTreeResult.HorizontalValue = (decimal)rectangleF.Width;
                pScrawlTreeResult.VerticalValue = cScrawlTreeSize;
                pScrawlTreeResult.cutDirectStyle = CutDirectStyle.LeftRight;

                decimal maxCurBlock = 0;
                decimal remainLength = stripLength;
                var drawPosition = new PointF(rectangleF.X, rectangleF.Y);//绘制的起始坐标
                pScrawlTreeResult.sawTreeBlockResults = new List<SawTreeBlockResult>();
                // The mutation step runs only when the strip is taller than minCutSize and a fresh
                // random draw in [0,1) falls below MUTATION_RATE read as a percentage; for example
                // a rate of 5 gives a 0.05 chance.
                var randomNumber = new Random().NextDouble();
                if (cScrawlTreeSize > cMinCutSize && randomNumber < nestConfig.MUTATION_RATE * 0.01)
                {
                    // process mutation;
                    var mutationSourceList = sourceList.Where(j => j.Width <= cScrawlTreeSize && j.Height <= cScrawlTreeSize && j.Width <= remainLength).OrderByDescending(j => j.Width);
                    // Mutation goes ahead only when no part is longer than the remaining strip
                    // length, so every part could still fit lengthwise.
                    var mutationCanDoList = sourceList.Where(j => j.Width > remainLength);

                    if (mutationSourceList != null && mutationSourceList.Count() > 0 && mutationCanDoList.Count().Equals(0))
                    {
                        // can do mutation
                        var itemSizeCanCut = mutationSourceList.First();
                        // The widest part that fits inside a square of the strip's height and
                        // within the remaining length is placed first. The remaining length then
                        // drops by its width plus one blade; for example 2440 less a 600 part and
                        // a 4 blade leaves 1836.
                        var firstScrawlTreeResult = CreateMutationBlock(bladeSize, cScrawlTreeSize, itemSizeCanCut, ref drawPosition);
                        pScrawlTreeResult.sawTreeBlockResults.Add(firstScrawlTreeResult);
                        remainLength = remainLength - firstScrawlTreeResult.HorizontalValue;
                        remainLength = remainLength - bladeSize;
                        sourceList.Remove(itemSizeCanCut);
                    }


                }


                // Only parts whose height equals the strip height exactly go into the main run,
                // widest first; waitingSortedList keeps those strictly shorter than the remaining
                // length.
                var sourceListByHSort = sourceList.Where(j => j.Height == cScrawlTreeSize)
                      .OrderByDescending(j => j.Width)
                      .ToList();

                var waitingSortedList = sourceListByHSort
                     .Where(j => j.Width < remainLength)
                     .ToList();

                var idx = 0;
                // Greedy prefix: each width plus one blade is charged until a part no longer fits,
                // and the loop stops there, so narrower parts after that point are left for the
                // fill below. Example: remaining 1000, blade 5, widths 600, 300, 200 give 395
                // after the first and 90 after the second; then 200 does not fit and idx ends at
                // 2.
                for (; idx < waitingSortedList.Count(); idx++)
                {
                    maxCurBlock = waitingSortedList.ToArray()[idx].Width;
                    if ((remainLength - maxCurBlock) < 0)
                        break;
                    remainLength = remainLength - maxCurBlock;
                    remainLength = remainLength - bladeSize;

                }

                // needProcessList is the accepted prefix, and Except removes these parts from
                // sourceList by building a new list.
                var needProcessList = waitingSortedList.Take(idx).ToList();
                sourceList = sourceList.Except(needProcessList).ToList();

                var workerResult = new List<SawTreeBlockResult>();
                // drawPosition is passed by ref, so the fill or remnant below starts from wherever
                // StackBlocks leaves it after the placed parts.
                StackBlocks(bladeSize, needProcessList, workerResult, ref drawPosition);

                pScrawlTreeResult.sawTreeBlockResults.AddRange(workerResult);

                // Leftover length is filled or recorded as a remnant only when some remains after
                // the greedy run.
                if (remainLength > 0)
                {
                    try
                    {

                        // Candidates for the leftover are the remaining exact-height parts,
                        // including any skipped by the greedy break, and here a part may equal the
                        // remaining length.
                        var canIncludeList = sourceListByHSort.Except(needProcessList).Where(j => j.Width <= remainLength).ToList();
                        if (canIncludeList != null && canIncludeList.Count() > 0)
                        {
                            // FillColumns packs the candidates into the leftover length; every
                            // part referenced by a returned node's bolckSize is then removed from
                            // sourceList.
                            var maxLastCut = FillColumns(drawPosition, canIncludeList, remainLength, cScrawlTreeSize, false, 0, null);

                            var delList = new List<BolckSize>();
                            maxLastCut.ForEach(j =>
                            {
                                delList.Add((BolckSize)j.bolckSize);
                            });
                            sourceList = sourceList.Except(delList).ToList();

                            pScrawlTreeResult.sawTreeBlockResults.AddRange(maxLastCut);
                        }
                        else
                        {
                            // When no part fits the leftover, it becomes an offcut block, and only
                            // if IsUsableRemnant accepts its rectangle.
                            var lastRect = new RectangleF(drawPosition.X, drawPosition.Y, (float)remainLength, (float)cScrawlTreeSize);
                            if (IsUsableRemnant(lastRect))
                            {
                                pScrawlTreeResult.sawTreeBlockResults.Add(CreateRemnantResult(lastRect, CutDirectStyle.TopButton, nestBoard));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                }

                // The returned list holds the parts not placed in this strip, for the caller to
                // place elsewhere.
                return sourceList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a TopButton node of the part's width and the strip's height that holds one
        /// LeftRight child of the part's exact size; both nodes sit at the current drawPosition and
        /// only the child carries the part. drawPosition then moves right by the part width plus
        /// one blade, so X 0 with a 300 part and a blade of 4 becomes 304.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SawTreeBlockResult CreateMutationBlock(decimal bladeSize, decimal scrawlTreeSize, BolckSize drawBlock, ref PointF drawPosition)
        {
            var firstScrawlTreeResult = new SawTreeBlockResult();
            firstScrawlTreeResult.VerticalValue = scrawlTreeSize;
            firstScrawlTreeResult.sawTreeBlockResults = new List<SawTreeBlockResult>();

            var firstCutSawTreeResult = new SawTreeBlockResult();
            firstCutSawTreeResult.HorizontalValue = drawBlock.Width;
            firstCutSawTreeResult.VerticalValue = drawBlock.Height;
            firstCutSawTreeResult.cutDirectStyle = CutDirectStyle.LeftRight;
            firstCutSawTreeResult.Postition = drawPosition;

            firstScrawlTreeResult.sawTreeBlockResults.Add(firstCutSawTreeResult);

            firstScrawlTreeResult.cutDirectStyle = CutDirectStyle.TopButton;
            firstScrawlTreeResult.HorizontalValue = drawBlock.Width;
            firstScrawlTreeResult.Postition = drawPosition;
            firstCutSawTreeResult.bolckSize = drawBlock;
            drawPosition.X = drawPosition.X + (float)firstScrawlTreeResult.HorizontalValue + (float)bladeSize;

            return firstScrawlTreeResult;
        }


        /// <summary>
        /// 将方框分解为横纵切法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<List<SawTreeBlockResult>> SplitToHorizontalCuts(PointF drawPosition, decimal bladeSize, List<List<decimal>> blockLists)
        {
            // Turns each list of widths into a row of TopButton cut nodes. x resets to zero for
            // each list and y stays zero, so every row starts at drawPosition and lies along the
            // same line. Example: widths 300 and 200 with sawKerf 5 from X 0 give nodes at X 0 and
            // 305.
            var sawTreeBlockResultList = new List<List<SawTreeBlockResult>>();
            var tmpDrawPosition = new PointF(drawPosition.X, drawPosition.Y);
            foreach (var item in blockLists)
            {
                var x = 0f;
                var y = 0f;
                var sawTreeBlockResults = new List<SawTreeBlockResult>();

                foreach (var h in item)
                {
                    var firstCutSawTreeResult = new SawTreeBlockResult
                    {
                        HorizontalValue = h,
                        VerticalValue = bladeSize,
                        cutDirectStyle = CutDirectStyle.TopButton,
                        Postition = new PointF(tmpDrawPosition.X + x, tmpDrawPosition.Y + y)
                    };
                    sawTreeBlockResults.Add(firstCutSawTreeResult);
                    // Each cut moves right by its width plus sawKerf; the bladeSize argument
                    // only sets the cut's VerticalValue.
                    x = x + (float)h + (float)sawKerf;
                }
                sawTreeBlockResultList.Add(sawTreeBlockResults);
            }

            return sawTreeBlockResultList.Distinct().ToList();
        }

        /// <summary>
        /// 将方框分解为纵切法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<List<SawTreeBlockResult>> SplitToVerticalCuts(PointF drawPosition, decimal bladeSize, List<List<decimal>> blockLists)
        {
            // Mirror of the horizontal split: each list of heights becomes a column of LeftRight
            // nodes, and each list restarts at drawPosition. Example: heights 200 and 150 with
            // sawKerf 5 from Y 0 give nodes at Y 0 and 205, both as wide as the column width
            // passed in.
            var sawTreeBlockResultList = new List<List<SawTreeBlockResult>>();
            var tmpDrawPosition = new PointF(drawPosition.X, drawPosition.Y);
            foreach (var item in blockLists)
            {
                var x = 0f;
                var y = 0f;
                var sawTreeBlockResults = new List<SawTreeBlockResult>();

                foreach (var v in item)
                {
                    var firstCutSawTreeResult = new SawTreeBlockResult();
                    firstCutSawTreeResult.Postition = new PointF(tmpDrawPosition.X + x, tmpDrawPosition.Y + y);
                    firstCutSawTreeResult.VerticalValue = v;
                    firstCutSawTreeResult.HorizontalValue = bladeSize;
                    firstCutSawTreeResult.cutDirectStyle = CutDirectStyle.LeftRight;
                    sawTreeBlockResults.Add(firstCutSawTreeResult);
                    // Cuts stack downward by their height plus sawKerf, each sized to the
                    // column width passed in as bladeSize.
                    y = y + (float)v + (float)sawKerf;

                }
                sawTreeBlockResultList.Add(sawTreeBlockResults);
            }

            return sawTreeBlockResultList.Distinct().ToList();
        }

        /// <summary>
        /// Fills each candidate layout, a list of cut nodes from the split methods, with parts and
        /// returns the best one. minCutSize acts as the width budget: only parts no wider than it
        /// are used, and cNowHSize starts there and drops by each filled cut's width.
        /// framCutLineLength is the height given to any leftover remnant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<SawTreeBlockResult> SelectBestColumns(List<List<SawTreeBlockResult>> sawTreeBlockResultList, List<BolckSize> sourceList, decimal minCutSize, decimal framCutLineLength)
        {
            sourceList = sourceList.Where(j => j.Width <= minCutSize).ToList();
            var sawTreeBlockResults = new List<List<SawTreeBlockResult>>();
            foreach (var item in sawTreeBlockResultList)
            {
                // Each layout starts from its own copy of the filtered parts, so parts consumed
                // while filling one layout stay available to the next.
                var cSourceList = new BolckSize[sourceList.Count()];
                sourceList.ToList().CopyTo(cSourceList);
                var cSourceList1 = cSourceList.ToList();
                var children = new List<SawTreeBlockResult>();
                var cNowHSize = minCutSize;
                var offsetX = 0f;
                var offsetY = 0f;
                var drawPosition = new PointF(0, 0);
                var childDrawPosition = new PointF(0, 0);
                foreach (var childItem in item)
                {
                    // A cut matches a part of exactly its width that is no taller than its length.
                    var matchList = cSourceList1.Where(j => j.Width == childItem.HorizontalValue && j.Height <= childItem.VerticalValue);
                    if (matchList != null && matchList.Count() > 0)
                    {
                        var matchBlock = cSourceList1.Where(j => j.Width == childItem.HorizontalValue && j.Height <= childItem.VerticalValue).OrderByDescending(j => j.Height).First();
                        var childResult = new SawTreeBlockResult
                        {
                            Postition = new PointF(childItem.Postition.X + offsetX, childItem.Postition.Y + offsetY),

                        };
                        drawPosition = new PointF(childItem.Postition.X + offsetX, childItem.Postition.Y + offsetY);
                        childResult.VerticalValue = childItem.VerticalValue;
                        childResult.cutDirectStyle = CutDirectStyle.TopButton;

                        cNowHSize = cNowHSize - childItem.HorizontalValue;

                        // The tallest part of the column's width within its length is matched. A
                        // part whose height equals the column's length fills the column by itself;
                        // otherwise the column is split into a vertical stack of its own length.
                        if (childItem.VerticalValue - matchBlock.Height == 0)
                        {
                            childResult.bolckSize = matchBlock;
                            childResult.HorizontalValue = childItem.HorizontalValue;
                            // The matched part is removed from this layout's copy so it cannot
                            // fill a second cut.
                            cSourceList1 = cSourceList1.ToList().Except(new List<BolckSize>() { matchBlock }).ToList();
                        }
                        else
                        {
                            childResult.sawTreeBlockResults = new List<SawTreeBlockResult>();
                            // A column that no single part fills is filled recursively. Parts at
                            // least as wide as the column are combined into height sets by
                            // GetHeightCombinations and turned into stacks at the column's
                            // position. The first 10 stacks are passed back here with the column
                            // width as the budget and its length as the remnant height. The
                            // recursive call keeps only parts no wider than that budget, so only
                            // parts exactly as wide as the column are placed.
                            var allGreaterWidth = cSourceList1.Where(j => j.Width >= childItem.HorizontalValue).ToList();
                            var blockRectangles = cSourceList1.Where(j => j.Width >= childItem.HorizontalValue).ToList().Select(j => new RectangleF(0, 0, (float)j.Width, (float)j.Height)).ToList();
                            var candidateList = cSourceList1.Where(j => j.Width >= childItem.HorizontalValue).ToList();

                            var allExtendList = GetHeightCombinations(blockRectangles, childItem.VerticalValue, allGreaterWidth);
                            var verticalCutList = SplitToVerticalCuts(drawPosition, childItem.HorizontalValue, allExtendList);
                            verticalCutList = verticalCutList.Take(10).ToList();
                            var verticalCutResult = SelectBestColumns(verticalCutList, candidateList, childItem.HorizontalValue, childItem.VerticalValue);

                            // Parts used by the chosen stack are taken out of this layout's copy,
                            // and the column node takes the width of the widest used part.
                            var usedBlocks = CollectBlocks(verticalCutResult);
                            cSourceList1 = cSourceList1.Except(usedBlocks).ToList();
                            childResult.HorizontalValue = usedBlocks.Max(j => j.Width);
                            childResult.sawTreeBlockResults.AddRange(verticalCutResult);
                        }
                        // childDrawPosition tracks the right edge of the last filled cut plus one
                        // kerf, where a remnant would start.
                        childDrawPosition = new PointF(childResult.Postition.X + (float)childResult.HorizontalValue + (float)sawKerf, childResult.Postition.Y);
                        children.Add(childResult);
                    }
                    else
                    {
                        // An unmatched cut is dropped and later cuts shift left by its width to
                        // close the gap; its width stays in cNowHSize and so becomes part of the
                        // remnant.
                        offsetX = offsetX - (float)childItem.HorizontalValue;
                    }
                }

                // If no cut matched, childDrawPosition is still (0,0) and the remnant starts at
                // the origin. The remnant is added only when width remains and IsUsableRemnant
                // accepts it.
                var noCutRectangle = new RectangleF(childDrawPosition.X, childDrawPosition.Y, (float)cNowHSize, (float)framCutLineLength);
                if (cNowHSize > 0 && IsUsableRemnant(noCutRectangle))
                {
                    children.Add(CreateRemnantResult(noCutRectangle, CutDirectStyle.TopButton, nestBoard));
                }

                sawTreeBlockResults.Add(children);
            }

            // Layouts are scored by the rightmost child X plus the sum of child widths, highest
            // first, with ties going to fewer children. For example, children at X 0 and 305 with
            // widths 300 and 200 score 805. Remnant nodes count toward the score.
            return sawTreeBlockResults.OrderByDescending(j => (decimal)j.Max(jj => jj.Postition.X) + j.Sum(jj => jj.HorizontalValue)).ThenBy(j => j.Count).First();
        }
    }
}
