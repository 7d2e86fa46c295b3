/*
 * Provides the captured state and predicate methods that PartMerger's filters use to sort
 * BolckSize pieces against SawTreeBlockResult blocks or plain decimal limits. Each class keeps its
 * limits in public fields, which the caller must assign before handing a method on as a delegate,
 * because every method reads those fields afresh on each call. Piece Width is compared with a
 * block's HorizontalValue and piece Height with its VerticalValue, using exact, strict and
 * inclusive tests. Two collectors append CollectTreeBlocks output to a shared list, two evaluators
 * forward to CountBlocks, and two sum checks decide whether a run of sizes plus saw cuts of
 * sawKerf fits an available length.
 */
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Model;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Nesting.Merging
{
    internal partial class PartMerger
    {
        private sealed partial class CutRowClosure
        {
            /// <summary>The cut row the pieces are tested against (its height and width).</summary>
            public global::NestingLibPort.Model.SawTreeBlockResult Row;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public CutRowClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// Row is read on every call, so reassigning it between queries changes what later
            /// calls accept without building a new closure.
            /// </summary>
            internal bool IsSameHeightWithinWidth(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                // Exact height match with an inclusive width limit, both taken from Row.
                return a.Height == Row.VerticalValue
                       && a.Width <= Row.HorizontalValue;
            }

            internal bool IsLowerWithinWidth(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                // Strictly lower than Row, so this and IsSameHeightWithinWidth never both
                // hold for one piece.
                return a.Height < Row.VerticalValue
                       && a.Width <= Row.HorizontalValue;
            }

            /// <summary>
            /// Accepts exactly the pieces that pass one of the two tests above: for a Row with
            /// HorizontalValue 800 and VerticalValue 500, a piece 300 wide and 500 high passes here
            /// and IsSameHeightWithinWidth, one 300 wide and 400 high passes here and
            /// IsLowerWithinWidth, and one 900 wide fails all three.
            /// </summary>
            internal bool FitsBlock(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height <= Row.VerticalValue
                       && a.Width <= Row.HorizontalValue;
            }
        }

        /// <summary>
        /// Carries one group from a grouping keyed by width-height pairs, so a query can pick out
        /// pieces whose size equals that group's key.
        /// </summary>
        private sealed class SizeGroupClosure
        {
            public IGrouping<WidthHeightPair<decimal, decimal>,
                global::NestingLibPort.RectUtil.Model.BolckSize> group;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public SizeGroupClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// Both dimensions use decimal equality, which compares by value, so a width of 600.0
            /// matches a key of 600, but a piece 0.1 off in either dimension is rejected.
            /// </summary>
            internal bool MatchesGroupKey(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width == group.Key.Width
                       && a.Height == group.Key.Height;
            }
        }

        /// <summary>
        /// The two fields are tested by separate methods, so a caller can filter on one dimension
        /// without constraining the other.
        /// </summary>
        private sealed class SizeMatchClosure
        {
            public decimal width;

            public decimal height;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public SizeMatchClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool HasWidth(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width == width;
            }

            internal bool HasHeight(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height == height;
            }
        }

        /// <summary>
        /// The three fields are independent bounds; maxHeight is read only by FitsHeight, and
        /// minWidth only by the two range tests.
        /// </summary>
        private sealed class WidthRangeClosure
        {
            public decimal maxWidth;

            public decimal minWidth;

            public decimal maxHeight;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public WidthRangeClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// Both bounds are exclusive: with minWidth 200 and maxWidth 800, widths of 200 and 800
            /// are rejected while 201 and 799 are accepted.
            /// </summary>
            internal bool IsWidthBetween(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width < maxWidth
                       && a.Width > minWidth;
            }

            /// <summary>
            /// Here minWidth is subtracted from maxWidth rather than used as a lower bound: with
            /// maxWidth 1000 and minWidth 600 the limit is 400, and a width of exactly 400 fails
            /// because the test is strict.
            /// </summary>
            internal bool IsWidthBelowRemainder(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width < maxWidth - minWidth;
            }

            /// <summary>
            /// Inclusive, unlike IsWidthBetween, so a width equal to maxWidth passes.
            /// </summary>
            internal bool FitsWidth(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width <= maxWidth;
            }

            /// <summary>
            /// Accepts only widths equal to maxWidth, which makes these pieces a subset of those
            /// FitsWidth accepts.
            /// </summary>
            internal bool HasExactWidth(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width == maxWidth;
            }

            internal bool FitsHeight(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height <= maxHeight;
            }
        }

        /// <summary>
        /// blocks must refer to a list before AddBlocks runs; each call appends, in call order,
        /// whatever CollectTreeBlocks returns for the given block, so output from many blocks
        /// accumulates and nothing is removed.
        /// </summary>
        private sealed class BlockCollectorClosure
        {
            public List<global::NestingLibPort.RectUtil.Model.BolckSize>
                blocks;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public BlockCollectorClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal void AddBlocks(
                global::NestingLibPort.Model.SawTreeBlockResult a)
            {
                blocks.AddRange(
                    PartMerger.CollectTreeBlocks(a));
            }
        }

        private sealed class OffsetClosure
        {
            public decimal offset;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public OffsetClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// Both operands are converted to double before adding, so the sum is done in double
            /// arithmetic: with offset 2.5 and an input of 10 the result is 12.5.
            /// </summary>
            internal double AddOffset(decimal a)
            {
                return (double)a + (double)offset;
            }
        }

        /// <summary>
        /// Applies the width-range tests along the height: an exclusive range, a limit found by
        /// subtraction, and inclusive and exact comparisons against maxHeight.
        /// </summary>
        private sealed class HeightRangeClosure
        {
            public decimal maxHeight;

            public decimal minHeight;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public HeightRangeClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool IsHeightBetween(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height < maxHeight
                       && a.Height > minHeight;
            }

            /// <summary>
            /// With maxHeight 1200 and minHeight 450 the limit is 750, so only heights below 750
            /// pass.
            /// </summary>
            internal bool IsHeightBelowRemainder(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height < maxHeight - minHeight;
            }

            internal bool FitsHeight(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height <= maxHeight;
            }

            internal bool HasExactHeight(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height == maxHeight;
            }
        }

        /// <summary>
        /// A single inclusive width limit; a piece exactly maxWidth wide passes.
        /// </summary>
        private sealed class MaxWidthClosure
        {
            public decimal maxWidth;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public MaxWidthClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool FitsWidth(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width <= maxWidth;
            }
        }

        private sealed class BlockListClosure
        {
            public List<global::NestingLibPort.RectUtil.Model.BolckSize>
                blocks;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public BlockListClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal void AddBlocks(
                global::NestingLibPort.Model.SawTreeBlockResult a)
            {
                // Same accumulation as the other collector: results from CollectTreeBlocks are appended
                // to the shared blocks list.
                blocks.AddRange(
                    PartMerger.CollectTreeBlocks(a));
            }
        }

        /// <summary>
        /// A single inclusive height limit; a piece exactly maxHeight high passes.
        /// </summary>
        private sealed class MaxHeightClosure
        {
            public decimal maxHeight;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public MaxHeightClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool FitsHeight(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height <= maxHeight;
            }
        }

        /// <summary>
        /// Pairs a width limit with owner so one captured object serves both a piece filter and a
        /// count over block lists.
        /// </summary>
        private sealed class WidthLimitClosure
        {
            public decimal maxWidth;

            public PartMerger owner;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public WidthLimitClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool FitsWidth(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width <= maxWidth;
            }

            /// <summary>
            /// Forwards the list to owner.CountBlocks and returns its result unchanged, so owner
            /// must be assigned before this is called.
            /// </summary>
            internal int Evaluate(
                List<global::NestingLibPort.Model.SawTreeBlockResult> a)
            {
                return owner.CountBlocks(a);
            }
        }

        /// <summary>
        /// Tests pieces against one block with width as the matched dimension, the transpose of
        /// RowBlockClosure.
        /// </summary>
        private sealed class ColumnBlockClosure
        {
            public global::NestingLibPort.Model.SawTreeBlockResult block;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ColumnBlockClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// Width must equal the block's HorizontalValue exactly, while height may be anything
            /// up to VerticalValue; HasBlockWidthInRest and HasBlockWidthInFill below apply the
            /// identical test.
            /// </summary>
            internal bool HasBlockWidth(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width == block.HorizontalValue
                       && a.Height <= block.VerticalValue;
            }

            internal bool HasBlockWidthInRest(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width == block.HorizontalValue
                       && a.Height <= block.VerticalValue;
            }

            internal bool HasBlockWidthInFill(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width == block.HorizontalValue
                       && a.Height <= block.VerticalValue;
            }

            /// <summary>
            /// Strictly narrower, so no piece passes both this and HasBlockWidth; FitsBlock accepts
            /// exactly the pieces that pass one of them.
            /// </summary>
            internal bool IsNarrower(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width < block.HorizontalValue
                       && a.Height <= block.VerticalValue;
            }

            internal bool FitsBlock(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width <= block.HorizontalValue
                       && a.Height <= block.VerticalValue;
            }
        }

        /// <summary>
        /// availableWidth and owner must both be set before use; owner.sawKerf is read on each
        /// call, so a change to the kerf affects later checks.
        /// </summary>
        private sealed class WidthSumClosure
        {
            public decimal availableWidth;

            public PartMerger owner;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public WidthSumClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool FitsWithCuts(List<decimal> a)
            {
                // n sizes need n-1 saw cuts between them, so the cut width from sawKerf is
                // added Count-1 times. For example, widths 600 and 400 with a cut of 4 need 600 +
                // 400 + 4 = 1004, and an availableWidth of exactly 1004 still passes because the
                // test is >=.
                return availableWidth >= a.Sum()
                                   + (a.Count() - 1) * owner.sawKerf;
            }
        }

        /// <summary>
        /// Height counterpart of WidthLimitClosure, sharing one captured owner between a height
        /// filter and a count.
        /// </summary>
        private sealed class HeightLimitClosure
        {
            public decimal maxHeight;

            public PartMerger owner;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public HeightLimitClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool FitsHeight(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height <= maxHeight;
            }

            /// <summary>
            /// Forwards to owner.CountBlocks exactly as the width version does; owner must be
            /// assigned first.
            /// </summary>
            internal int Evaluate(
                List<global::NestingLibPort.Model.SawTreeBlockResult> a)
            {
                return owner.CountBlocks(a);
            }
        }

        /// <summary>
        /// Same tests as CutRowClosure but over the field block: height must equal VerticalValue
        /// and width may be up to HorizontalValue.
        /// </summary>
        private sealed class RowBlockClosure
        {
            public global::NestingLibPort.Model.SawTreeBlockResult block;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public RowBlockClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool HasBlockHeight(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height == block.VerticalValue
                       && a.Width <= block.HorizontalValue;
            }

            /// <summary>
            /// Applies the same test as HasBlockHeight and HasBlockHeightInFill, so all three
            /// accept the same pieces.
            /// </summary>
            internal bool HasBlockHeightInRest(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height == block.VerticalValue
                       && a.Width <= block.HorizontalValue;
            }

            internal bool HasBlockHeightInFill(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height == block.VerticalValue
                       && a.Width <= block.HorizontalValue;
            }

            /// <summary>
            /// Strictly lower than the block, so no piece passes both this and HasBlockHeight;
            /// FitsBlock accepts the pieces passing either.
            /// </summary>
            internal bool IsLower(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height < block.VerticalValue
                       && a.Width <= block.HorizontalValue;
            }

            internal bool FitsBlock(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height <= block.VerticalValue
                       && a.Width <= block.HorizontalValue;
            }
        }

        /// <summary>
        /// A single inclusive width limit, read afresh on every call.
        /// </summary>
        private sealed class RemainingWidthClosure
        {
            public decimal maxWidth;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public RemainingWidthClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool FitsWidth(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Width <= maxWidth;
            }
        }

        /// <summary>
        /// availableHeight and owner must both be set before use; owner.sawKerf is read on each
        /// call.
        /// </summary>
        private sealed class HeightSumClosure
        {
            public decimal availableHeight;

            public PartMerger owner;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public HeightSumClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool FitsWithCuts(List<decimal> a)
            {
                // Same rule as the width check, applied along the height: n heights plus n-1 cuts
                // of sawKerf must not exceed availableHeight. For example, 300, 300 and 200
                // with a cut of 5 need 810.
                return availableHeight >= a.Sum()
                                   + (a.Count() - 1) * owner.sawKerf;
            }
        }
    }
}
