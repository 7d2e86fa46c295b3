/*
 * Measures and lays out rectangular blocks that sit at the leaves of trees of cut results. Block
 * sizes are gathered by walking each result tree down to its leaves. Those sizes feed area sums,
 * both for choosing the group with the largest total area and for the sum helpers in the nested
 * Lambdas class. AddRowResults turns a list of blocks into a row of new leaf results, advancing a
 * caller-owned position so each block starts after the previous one plus spacing. The size tests
 * compare dimensions against the configured SmallStripValue read from nestConfig.
 */
using NestingLibPort.Enums;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Nesting.Merging
{
    internal partial class PartMerger
    {
        /// <summary>
        /// Scores each group by flattening every result to its leaf sizes and summing Width*Height,
        /// then returns the group with the strictly greatest total. Because the comparison is
        /// strict, the first group to reach the maximum wins a tie. Example: group A with leaves
        /// 2x3 and 1x1 totals 7, and group B with one 4x2 leaf totals 8, so B is returned. The
        /// returned list is the same instance as the one in groups, not a copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<NestingLibPort.Model.SawTreeBlockResult> GetBestGroup(List<List<NestingLibPort.Model.SawTreeBlockResult>> groups)
        {
            System.Decimal maxTotal;
            // Starting at zero means a group needs a positive total to be picked; with no groups,
            // or only zero-area groups, the fresh empty list from the next line is returned rather
            // than null.
            maxTotal = System.Decimal.Zero;
            List<NestingLibPort.Model.SawTreeBlockResult> best = new List<NestingLibPort.Model.SawTreeBlockResult>();
            foreach (List<NestingLibPort.Model.SawTreeBlockResult> group in groups)
            {
                System.Decimal total;
                total = 0;
                foreach (NestingLibPort.Model.SawTreeBlockResult result in group)
                {
                    List<NestingLibPort.RectUtil.Model.BolckSize> blocks = PartMerger.GetBlockSizes(result);
                    total += System.Linq.Enumerable.Sum<NestingLibPort.RectUtil.Model.BolckSize>(blocks, Lambdas.Instance.BlockArea);
                }
                if (total > maxTotal)
                {
                    best = group;
                    maxTotal = total;
                }
            }
            return best;
        }

        /// <summary>
        /// Concatenates the leaf sizes of each result in input order, depth-first within each tree,
        /// so the output lists one result's leaves before the next result's leaves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<NestingLibPort.RectUtil.Model.BolckSize> FlattenBlockSizes(List<NestingLibPort.Model.SawTreeBlockResult> results)
        {
            List<NestingLibPort.RectUtil.Model.BolckSize> blocks = new List<NestingLibPort.RectUtil.Model.BolckSize>();
            foreach (NestingLibPort.Model.SawTreeBlockResult result in results)
            {
                List<NestingLibPort.RectUtil.Model.BolckSize> resultBlocks = new List<NestingLibPort.RectUtil.Model.BolckSize>();
                PartMerger.CollectBlockSizes(result, resultBlocks);
                blocks.AddRange(resultBlocks);
            }
            return blocks;
        }

        /// <summary>
        /// Same walk as FlattenBlockSizes but for a single tree, always into a new list the caller
        /// then owns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<NestingLibPort.RectUtil.Model.BolckSize> GetBlockSizes(NestingLibPort.Model.SawTreeBlockResult result)
        {
            List<NestingLibPort.RectUtil.Model.BolckSize> blocks = new List<NestingLibPort.RectUtil.Model.BolckSize>();
            PartMerger.CollectBlockSizes(result, blocks);
            return blocks;
        }

        /// <summary>
        /// Appends to the caller's list instead of returning one, so the recursion can share a
        /// single list across all levels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CollectBlockSizes(NestingLibPort.Model.SawTreeBlockResult result, List<NestingLibPort.RectUtil.Model.BolckSize> blocks)
        {
            // A node is descended into only when it has at least one child and carries no size of
            // its own. A node that has a size counts as a leaf even if it also has children, so
            // its children are not visited.
            if (result.sawTreeBlockResults != null && System.Linq.Enumerable.Count<NestingLibPort.Model.SawTreeBlockResult>(result.sawTreeBlockResults) > 0 && result.bolckSize == null)
            {
                foreach (NestingLibPort.Model.SawTreeBlockResult sawTreeBlockResult in result.sawTreeBlockResults)
                {
                    PartMerger.CollectBlockSizes(sawTreeBlockResult, blocks);
                }
            }
            else
            {
                // Reached for leaves and for nodes with no children; the node's bolckSize is added
                // as it stands, so a childless node without a size adds a null entry.
                blocks.Add(result.bolckSize);
            }
        }

        /// <summary>
        /// Builds one leaf result per block, all with the TopButton cut style and a bolckSize that
        /// refers to the same block object. Position is passed by ref so the caller sees where the
        /// row ended; only X moves, so Y is the same for every block in the row. Example: X starts
        /// at 0, spacing is 5 and the widths are 10 and 20. The results sit at X=0 and X=15, and
        /// position ends at X=40, which includes the spacing after the last block.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AddRowResults(System.Decimal spacing, List<NestingLibPort.RectUtil.Model.BolckSize> blocks, List<NestingLibPort.Model.SawTreeBlockResult> results, ref System.Drawing.PointF position)
        {
            foreach (NestingLibPort.RectUtil.Model.BolckSize block in blocks)
            {
                NestingLibPort.Model.SawTreeBlockResult result = new NestingLibPort.Model.SawTreeBlockResult();
                // Position is a struct, so each result keeps the coordinates as they were before
                // the advance below.
                result.Postition = position;
                result.HorizontalValue = block.Width;
                result.VerticalValue = block.Height;
                result.cutDirectStyle = NestingLibPort.Enums.CutDirectStyle.TopButton;
                result.bolckSize = block;
                // Width and spacing are decimals converted to float here, so positions can carry
                // float rounding that the decimal sizes do not.
                position.X += (float) block.Width + (float) spacing;
                results.Add(result);
            }
        }

        /// <summary>
        /// The score depends on the current contents of the pendingBlocks field, so the same merge
        /// can score differently as pending blocks change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double GetMergeScore(NestingLibPort.RectUtil.Model.PartMerge merge)
        {
            return ScoreMerge(merge, pendingBlocks);
        }

        /// <summary>
        /// The test is strict, so a vertical value exactly equal to SmallStripValue does not count
        /// as large.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool HasLargeVerticalValue(NestingLibPort.Model.SawTreeBlockResult result)
        {
            return result.VerticalValue > nestConfig.SmallStripValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool HasLargeVerticalValue2(NestingLibPort.Model.SawTreeBlockResult result)
        {
            return result.VerticalValue > nestConfig.SmallStripValue;
        }

        /// <summary>
        /// Same strict threshold as the vertical test, applied to the horizontal value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool HasLargeHorizontalValue(NestingLibPort.Model.SawTreeBlockResult result)
        {
            return result.HorizontalValue > nestConfig.SmallStripValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool HasLargeHorizontalValue2(NestingLibPort.Model.SawTreeBlockResult result)
        {
            return result.HorizontalValue > nestConfig.SmallStripValue;
        }

        /// <summary>
        /// A block is a small strip when either side falls below the threshold. With a threshold of
        /// 50, a 40x200 block is small and a 50x50 block is not. A side exactly at the threshold is
        /// neither small here nor large in the tests above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsSmallStrip(NestingLibPort.RectUtil.Model.BolckSize block)
        {
            return block.Width < nestConfig.SmallStripValue || block.Height < nestConfig.SmallStripValue;
        }

        [Serializable]
        private sealed partial class Lambdas
        {
            /// <summary>
            /// Single shared instance, created in the static constructor, whose methods are passed
            /// as selectors to LINQ Sum; it holds no state.
            /// </summary>
            public static readonly PartMerger.Lambdas Instance;

            /// <summary>
            /// The score a block adds to its group in GetBestGroup: its area.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal BlockArea(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Width * block.Height;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static Lambdas()
            {
                Instance = new PartMerger.Lambdas();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal SumResultArea(List<NestingLibPort.Model.SawTreeBlockResult> results)
            {
                return System.Linq.Enumerable.Sum<NestingLibPort.RectUtil.Model.BolckSize>(PartMerger.FlattenBlockSizes(results), Instance.Area1);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Area1(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Width * block.Height;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Width1(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Width;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal SumBlockArea(List<NestingLibPort.RectUtil.Model.BolckSize> blocks)
            {
                return System.Linq.Enumerable.Sum<NestingLibPort.RectUtil.Model.BolckSize>(blocks, Instance.Area2);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Area2(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Width * block.Height;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Area3(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Width * block.Height;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Area4(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Width * block.Height;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Height1(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Height;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Height2(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Height;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Drawing.RectangleF ToRectangle1(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                System.Drawing.RectangleF rectangle = default(System.Drawing.RectangleF);
                rectangle.Width = (float) block.Width;
                rectangle.Height = (float) block.Height;
                return rectangle;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Width2(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Width;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal SumResultArea2(List<NestingLibPort.Model.SawTreeBlockResult> results)
            {
                return System.Linq.Enumerable.Sum<NestingLibPort.RectUtil.Model.BolckSize>(PartMerger.FlattenBlockSizes(results), Instance.Area5);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Area5(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Width * block.Height;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal (System.Decimal Width, System.Decimal Height) SizeKey(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return (block.Width, block.Height);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Height3(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Height;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal SumBlockArea2(List<NestingLibPort.RectUtil.Model.BolckSize> blocks)
            {
                return System.Linq.Enumerable.Sum<NestingLibPort.RectUtil.Model.BolckSize>(blocks, Instance.Area6);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Area6(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Width * block.Height;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Area7(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Height * block.Width;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Area8(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Width * block.Height;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Width3(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Width;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Width4(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Width;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Drawing.RectangleF ToRectangle2(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                System.Drawing.RectangleF rectangle = default(System.Drawing.RectangleF);
                rectangle.Width = (float) block.Width;
                rectangle.Height = (float) block.Height;
                return rectangle;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Decimal Height4(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.Height;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal System.Guid NewId(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return System.Guid.NewGuid();
            }
        }
    }
}
