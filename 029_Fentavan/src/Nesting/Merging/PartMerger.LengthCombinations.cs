/*
 * Builds lists of part heights or widths that fill a given length, and chooses the best way to
 * fill a board area with cut rows. GetHeightCombinations and GetWidthCombinations first claim the
 * smallest blocks greedily. They pass the leftover length to GetSizeCombinations for the rectangle
 * sizes, then append the claimed block sizes to each result. SelectBestLayout walks each candidate
 * layout row by row and places one matching block per row. For a row that no single block spans,
 * it builds a nested layout from width combinations and calls itself. The sawKerf field is added
 * as a gap after each placed size, and the counting and stacking helpers walk or build
 * SawTreeBlockResult trees.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NestingLibPort.Model;

namespace Nesting.Merging
{
    partial class PartMerger
    {
        /// <summary>
        /// Returns lists of heights that fill length, each ending with the heights of the blocks
        /// claimed up front. Blocks are tried from lowest to highest, and remaining only shrinks.
        /// So once one block is skipped, every later block of equal or greater height is skipped
        /// too. The claimed blocks are therefore exactly the first blockCount in that order, which
        /// the later Take relies on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<List<decimal>> GetHeightCombinations(List<RectangleF> rects, decimal length, List<NestingLibPort.RectUtil.Model.BolckSize> blocks = null)
        {
            // Only Length of this state is read below, to seed remaining.
            var heightFilter = new HeightCombinationState();
            heightFilter.Length = length;
            heightFilter.Owner = this;
            try
            {
                int blockCount = 0;
                decimal remaining = heightFilter.Length;
                if (blocks != null)
                {
                    foreach (var block in blocks.OrderBy((size) => size.Height))
                    {
                        if ((remaining - block.Height) >= 0)
                        {
                            // Only the block height is checked against what is left, but the
                            // height plus the gap sawKerf is taken off. So remaining can drop
                            // below zero by up to one gap. For example, with length 100, gap 5 and
                            // heights 30, 40, 50: 100 becomes 65, then 20, and 50 is skipped. That
                            // gives blockCount 2 and remaining 20.
                            remaining -= block.Height + sawKerf;
                            blockCount++;
                        }
                    }
                }
                List<List<decimal>> combinations = new List<List<decimal>>();
                // With no rects, combinations stays empty and the result depends only on blocks.
                if (rects.Count() > 0)
                {
                    // Rect heights are combined only within the length left after the claimed
                    // blocks and their gaps.
                    combinations = CombineHeights(rects, remaining);
                }
                List<decimal> blockHeights = new List<decimal>();
                // When blocks were claimed, their heights are appended to every rect combination,
                // or they form the only combination when no rect combination was found. With no
                // combination and no claimed block, the result is empty.
                if (blocks != null && blocks.Count() > 0 && blockCount > 0)
                {
                    blockHeights = blocks.OrderBy((size) => size.Height).Take(blockCount).Select(

                            (size) => size.Height

                        ).ToList();
                    if (combinations.Count == 0)
                    {
                        combinations.Add(blockHeights);
                    }
                    else
                    {
                        foreach (var combination in combinations)
                        {
                            // This changes the lists returned by CombineHeights in place, so every
                            // combination ends with the same block heights in ascending order.
                            combination.AddRange(blockHeights);
                        }
                    }
                }
                else
                {
                    if (blockCount > 0)
                    {
                        combinations.Add(blockHeights);
                    }
                }
                return combinations;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Converts each rect height to decimal and asks GetSizeCombinations for sets that fit
        /// length with sawKerf between parts, then applies Distinct and builds a list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<List<decimal>> CombineHeights(List<RectangleF> rects, decimal length)
        {
            return GetSizeCombinations(
                                rects.Select(
                                    (rect) => (decimal)rect.Height).ToArray(), length, sawKerf).Distinct().ToList();
        }

        /// <summary>
        /// Tops up each combination with more rect heights that fit what its sum leaves of length,
        /// making one new list per addition. The combination is copied first, so the additions
        /// never share a list. A combination with no addition is dropped. Example: length 100 and
        /// combination [60] leave 40, and additions [20] and [30] give [60, 20] and [60, 30].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<List<decimal>> ExtendHeightCombinations(List<RectangleF> rects, decimal length, ref List<List<decimal>> combinations)
        {
            List<List<decimal>> extended = new List<List<decimal>>();
            foreach (List<decimal> combination in combinations)
            {
                decimal remaining = length - combination.Sum();
                List<List<decimal>> additions = CombineHeights(rects, remaining);

                if (additions != null && additions.Count() > 0)
                {
                    foreach (var addition in additions)
                    {
                        decimal[] copy = new decimal[combination.Count];
                        combination.CopyTo(copy);
                        List<decimal> merged = copy.ToList();
                        merged.AddRange(addition);
                        extended.Add(merged);
                    }
                }
            }
            // The ref argument is replaced by the new list, which is also returned.
            combinations = extended;
            return combinations;
        }

        /// <summary>
        /// Counts the nodes that carry a block across the tree of results, starting from zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int CountBlocks(List<SawTreeBlockResult> results)
        {
            int count = 0;
            CountBlocksIn(results, ref count);
            return count;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CountBlocksIn(List<SawTreeBlockResult> results, ref int count)
        {
            foreach (SawTreeBlockResult result in results)
            {
                CountBlock(result, ref count);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CountBlock(SawTreeBlockResult result, ref int count)
        {
            // A node with a block counts once, and its children are not visited.
            if (result.bolckSize != null)
            {
                count++;
                return;
            }
            // Children are walked only when there is more than one, so a node with a single child
            // adds nothing.
            if (result.sawTreeBlockResults != null && result.sawTreeBlockResults.Count() > 1)
            {
                CountBlocksIn(result.sawTreeBlockResults, ref count);
            }
        }

        /// <summary>
        /// Fills each candidate layout, a list of row nodes, with blocks, and returns the filled
        /// layout that scores best. width and height bound the area. height also limits which
        /// blocks are considered at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<SawTreeBlockResult> SelectBestLayout(List<List<SawTreeBlockResult>> layouts, List<NestingLibPort.RectUtil.Model.BolckSize> blocks, decimal width, decimal height)
        {
            PartMerger.HeightLimitCounter layoutFilter = new HeightLimitCounter();
            layoutFilter.MaxHeight = height;
            layoutFilter.Owner = this;
            // Blocks that FitsHeight rejects for this area's height are dropped before any layout
            // is tried.
            blocks = blocks.Where((size) => layoutFilter.FitsHeight(size)).ToList();
            List<List<SawTreeBlockResult>> results = new List<List<SawTreeBlockResult>>();
            foreach (List<SawTreeBlockResult> layout in layouts)
            {
                // Each layout gets its own copy of the block list, so blocks used while filling
                // one candidate stay available to the next.
                var blockArray = new NestingLibPort.RectUtil.Model.BolckSize[blocks.Count()];
                blocks.ToList().CopyTo(blockArray);
                List<NestingLibPort.RectUtil.Model.BolckSize> available = blockArray.ToList();
                List<SawTreeBlockResult> result = new List<SawTreeBlockResult>();
                float offsetX = 0;
                float offsetY = 0;
                // remainingHeight drops only by the height of each filled row, and it sizes the
                // leftover strip at the end.
                decimal remainingHeight = layoutFilter.MaxHeight;
                PointF start = new PointF(0, 0);
                PointF next = new PointF(0, 0);
                using (var enumerator = layout.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        PartMerger.CutRowClosure current = new CutRowClosure();
                        current.Row = enumerator.Current;
                        var matching = available.Where((size) => current.IsSameHeightWithinWidth(size));
                        if (matching != null && matching.Count() > 0)
                        {
                            // Among the blocks that match this row, the widest is chosen.
                            NestingLibPort.RectUtil.Model.BolckSize widest = available.Where((size) => current.IsSameHeightWithinWidth(size)).OrderByDescending((size) => size.Width).First();
                            NestingLibPort.Model.SawTreeBlockResult node = new NestingLibPort.Model.SawTreeBlockResult();
                            // offsetY moves this row up by the heights of earlier rows that got no
                            // block.
                            node.Postition = new PointF(current.Row.Postition.X + offsetX, current.Row.Postition.Y + offsetY);
                            start = new PointF(current.Row.Postition.X + offsetX, current.Row.Postition.Y + offsetY);
                            node.HorizontalValue = current.Row.HorizontalValue;
                            node.cutDirectStyle = NestingLibPort.Enums.CutDirectStyle.LeftRight;
                            remainingHeight -= current.Row.VerticalValue;
                            // next marks the point one kerf below this row, where a later row or
                            // the leftover strip starts.
                            next = new PointF(
                                    node.Postition.X,
                                    node.Postition.Y + (float)current.Row.VerticalValue + (float)sawKerf
                                );
                            // A block whose width equals the row's width is placed as the whole
                            // row. Any other case builds a sub-tree of width combinations inside
                            // the row's width and height.
                            if ((current.Row.HorizontalValue - widest.Width) == 0)
                            {
                                node.bolckSize = widest;
                                node.VerticalValue = current.Row.VerticalValue;
                                // The placed block is removed so no later row in this layout
                                // reuses it.
                                available = available.ToList().Except(
                                            new List<NestingLibPort.RectUtil.Model.BolckSize>() {
                                               widest
                                           }).ToList();
                            }
                            else
                            {
                                node.sawTreeBlockResults = new List<NestingLibPort.Model.SawTreeBlockResult>();
                                // Same-height blocks feed the greedy width claim, lower blocks
                                // supply rectangle widths, and FitsBlock picks the blocks passed
                                // to the nested call.
                                var fittingBlocks = available.Where((size) => current.IsSameHeightWithinWidth(size)).ToList();
                                var fittingRects = available.Where((size) => current.IsLowerWithinWidth(size)).ToList().Select((size) => size.Rect).ToList();
                                var remainingBlocks = available.Where((size) => current.FitsBlock(size)).ToList();
                                List<List<decimal>> widthCombinations = GetWidthCombinations(fittingRects, current.Row.HorizontalValue, fittingBlocks);

                                // Each width combination is turned into cuts from this row's start
                                // point. The nested call then picks the best of them within the
                                // row's width and height.
                                List<List<SawTreeBlockResult>> candidates = SplitToHorizontalCuts(start, current.Row.VerticalValue, widthCombinations);
                                List<SawTreeBlockResult> best = SelectBestLayout(candidates, remainingBlocks, current.Row.HorizontalValue, current.Row.VerticalValue);
                                List<NestingLibPort.RectUtil.Model.BolckSize> used = CollectBlocks(best);
                                // Blocks used in the nested layout leave available, so later rows
                                // cannot take them.
                                available = available.Except(used).ToList();
                                node.sawTreeBlockResults.AddRange(best);
                                // The row's height becomes that of the tallest block used inside
                                // it, so used must not be empty here, since Max throws on an empty
                                // sequence.
                                node.VerticalValue = used.Max((size) => size.Height);
                            }
                            result.Add(node);
                        }
                        else
                        {
                            // A row with no matching block adds no node, and later rows move up by
                            // its height to close the gap.
                            offsetY -= (float)current.Row.VerticalValue;
                        }
                    }
                }
                // The strip spans the full width below the last filled row. With no filled row,
                // next is still the origin.
                var rest = new RectangleF(next.X, next.Y, (float)width, (float)remainingHeight);
                // The strip is filled only when height is left and IsUsableRemnant accepts it.
                if (remainingHeight > 0 && IsUsableRemnant(rest))
                {
                    result.Add(CreateRemnantResult(rest, NestingLibPort.Enums.CutDirectStyle.LeftRight, nestBoard));
                }
                results.Add(result);
            }
            // The layout with the largest sum of StackHeight wins, and ties go to the fewest
            // blocks laid (CountSawResults). First throws when layouts is empty.
            return results.OrderByDescending((candidate) => candidate.Sum((item) => item.StackHeight())).ThenBy((candidate) => layoutFilter.CountSawResults(candidate)).First();
        }

        /// <summary>
        /// Works like GetHeightCombinations, but along the width. Example: length 100, sawKerf 5
        /// and widths 20, 30, 60 leave 75, then 40, and 60 is skipped. So [20, 30] is appended to
        /// each rect width combination that fits 40.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<List<decimal>> GetWidthCombinations(List<RectangleF> rects, decimal length, List<NestingLibPort.RectUtil.Model.BolckSize> blocks = null)
        {
            PartMerger.WidthCombinationState widthFilter = new WidthCombinationState();
            widthFilter.Length = length;
            widthFilter.Owner = this;
            try
            {
                int blockCount = 0;
                decimal remaining = widthFilter.Length;
                if (blocks != null)
                {
                    foreach (var block in blocks.OrderBy((size) => size.Width))
                    {
                        if ((remaining - block.Width) >= 0)
                        {
                            remaining -= block.Width + sawKerf;
                            blockCount++;
                        }
                    }
                }
                List<List<decimal>> combinations = new List<List<decimal>>();
                if (rects.Count() > 0)
                {
                    combinations = CombineWidths(rects, remaining);
                }
                List<decimal> blockWidths = new List<decimal>();
                if (blocks != null && blocks.Count() > 0 && blockCount > 0)
                {
                    blockWidths = blocks.OrderBy((size) => size.Width).Take(blockCount).Select(

                            (size) => size.Width

                        ).ToList();
                    if (combinations.Count == 0)
                    {
                        combinations.Add(blockWidths);
                    }
                    else
                    {
                        foreach (var combination in combinations)
                        {
                            // The lists from CombineWidths are extended in place with the same
                            // ascending block widths.
                            combination.AddRange(blockWidths);
                        }
                    }
                }
                else
                {
                    if (blockCount > 0)
                    {
                        combinations.Add(blockWidths);
                    }
                }
                return combinations;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Width counterpart of CombineHeights: rect widths become decimals and are combined within
        /// length with sawKerf gaps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<List<decimal>> CombineWidths(List<RectangleF> rects, decimal length)
        {
            return GetSizeCombinations(
                                rects.Select(
                                    (rect) => (decimal)rect.Width).ToArray(), length, sawKerf).Distinct().ToList();
        }

        /// <summary>
        /// Unlike ExtendHeightCombinations, this appends every addition to the same combination in
        /// place instead of branching into copies. A combination that gets no addition is kept.
        /// length is passed by ref but only read. Example: [60] in length 100 with additions [20]
        /// and [30] becomes [60, 20, 30].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<List<decimal>> ExtendWidthCombinations(List<RectangleF> rects, ref decimal length, ref List<List<decimal>> combinations)
        {
            foreach (List<decimal> combination in combinations)
            {
                // remaining is computed once from the sum, before any addition is appended.
                decimal remaining = length - combination.Sum();
                List<List<decimal>> additions = CombineWidths(rects, remaining);

                if (additions != null && additions.Count() > 0)
                {
                    foreach (var addition in additions)
                    {
                        combination.AddRange(addition);
                    }
                }
            }
            return combinations;
        }

        /// <summary>
        /// Lays blocks in the given order as a vertical stack from position, one node per block,
        /// sized to it, with left-right cuts. position is advanced by each block's height plus gap
        /// and ends one gap past the last block, so the caller can continue from there. Example: Y
        /// 0, heights 30 and 40 and gap 5 put nodes at Y 0 and Y 35 and leave Y at 80.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StackBlocks(decimal gap, List<NestingLibPort.RectUtil.Model.BolckSize> blocks, List<SawTreeBlockResult> results, ref PointF position)
        {
            foreach (var block in blocks)
            {
                NestingLibPort.Model.SawTreeBlockResult node = new NestingLibPort.Model.SawTreeBlockResult();
                node.Postition = position;
                node.HorizontalValue = block.Width;
                node.VerticalValue = block.Height;
                node.cutDirectStyle = NestingLibPort.Enums.CutDirectStyle.LeftRight;
                node.bolckSize = block;

                position.Y += (float)block.Height + (float)gap;
                results.Add(node);
            }
        }
    }
}
