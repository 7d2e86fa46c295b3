/*
 * Small nested predicate holders used by PartMerger. Each one keeps its limits in public fields
 * and exposes instance methods that test one BolckSize, part list or NestPath against them, so a
 * method can be passed wherever a Func or Predicate is expected. The constructors set nothing, so
 * every field must be assigned before any test runs. An unset decimal limit stays zero and then
 * accepts only zero or negative dimensions. Every comparison is plain decimal arithmetic with no
 * tolerance, so an exact match needs identical values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using NestingLibPort.Data;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;

namespace Nesting.Merging
{
    internal partial class PartMerger
    {
        private sealed partial class SawSlotFilter
        {
            /// <summary>
            /// MaxWidth and MaxHeight are inclusive caps and are read only by FitsWithin, while the
            /// slot tests below read SawResult instead.
            /// </summary>
            public decimal MaxWidth;
            public decimal MaxHeight;
            /// <summary>
            /// This is read by every FitsSawSlot method, by FitsNarrowerSawSlot and by
            /// FitsSawBlock, so it must be assigned before any of them is called.
            /// </summary>
            public SawTreeBlockResult SawResult;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public SawSlotFilter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWithin(BolckSize a)
            {
                // Both bounds are inclusive: with MaxWidth 600 and MaxHeight 400, a 600x400 block
                // passes and a 601x400 block fails.
                return a.Width <= this.MaxWidth && a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsSawSlotFirst(BolckSize a)
            {
                // Width must equal HorizontalValue exactly, while height only has to stay within
                // VerticalValue. With 300 and 500, a 300x450 block passes, but 299.9x450 fails.
                return a.Width == this.SawResult.HorizontalValue && a.Height <= this.SawResult.VerticalValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsSawSlotSecond(BolckSize a)
            {
                // Same exact-width, capped-height test as FitsSawSlotFirst.
                return a.Width == this.SawResult.HorizontalValue && a.Height <= this.SawResult.VerticalValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsSawSlotThird(BolckSize a)
            {
                // Same exact-width, capped-height test as FitsSawSlotFirst.
                return a.Width == this.SawResult.HorizontalValue && a.Height <= this.SawResult.VerticalValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsSawSlotFourth(BolckSize a)
            {
                // Same exact-width, capped-height test as FitsSawSlotFirst.
                return a.Width == this.SawResult.HorizontalValue && a.Height <= this.SawResult.VerticalValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsSawSlotFifth(BolckSize a)
            {
                // Same exact-width, capped-height test as FitsSawSlotFirst.
                return a.Width == this.SawResult.HorizontalValue && a.Height <= this.SawResult.VerticalValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsNarrowerSawSlot(BolckSize a)
            {
                // Width must be strictly less than HorizontalValue, so no block passes both this
                // and the exact-width tests. With HorizontalValue 300, a block 300 wide goes only
                // to the slot tests and one 280 wide only here.
                return a.Width < this.SawResult.HorizontalValue && a.Height <= this.SawResult.VerticalValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsSawBlock(BolckSize a)
            {
                // Inclusive on both axes, so this accepts every block that passes either the
                // exact-width tests or FitsNarrowerSawSlot.
                return a.Width <= this.SawResult.HorizontalValue && a.Height <= this.SawResult.VerticalValue;
            }
        }
        private sealed class PartCountFilter
        {
            /// <summary>
            /// The exact number of entries a part list must have; zero matches only empty lists.
            /// </summary>
            public int RequiredCount;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public PartCountFilter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool HasPartCount(List<PartMerge> a)
            {
                // Count() on a List reports its element count, and the test is strict equality, so
                // a list with more parts than required fails just as a shorter one does.
                return a.Count() == this.RequiredCount;
            }
        }
        private sealed class HeightLimitCounter
        {
            /// <summary>
            /// Inclusive height cap for FitsHeight; width is not checked.
            /// </summary>
            public decimal MaxHeight;
            /// <summary>
            /// The merger whose CountBlocks does the counting; it must be set before
            /// CountSawResults is called.
            /// </summary>
            public PartMerger Owner;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public HeightLimitCounter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsHeight(BolckSize a)
            {
                return a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal int CountSawResults(List<SawTreeBlockResult> a)
            {
                // Passes the list straight to the owner, so the result is whatever CountBlocks
                // returns for it.
                return this.Owner.CountBlocks(a);
            }
        }
        private sealed class AreaTargetScorer
        {
            /// <summary>
            /// The area a block is scored against, in the same squared units as Width times Height.
            /// </summary>
            public decimal TargetArea;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public AreaTargetScorer()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal decimal AreaDifference(BolckSize a)
            {
                // A smaller result means the area is closer to the target, and blocks above and
                // below score alike. With TargetArea 1000, a 20x40 block (800) and a 30x40 block
                // (1200) both score 200.
                return Math.Abs(this.TargetArea - a.Width * a.Height);
            }
        }
        private sealed class ExactAreaFilter
        {
            /// <summary>
            /// Held as a double and turned into decimal only at comparison time, so the match is
            /// against the converted value.
            /// </summary>
            public double TargetAreaValue;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ExactAreaFilter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool HasExactArea(BolckSize a)
            {
                // The product must equal the converted target exactly. With TargetAreaValue 1020,
                // a 25.5x40 block passes and 25.4x40 fails.
                return a.Height * a.Width == (decimal)this.TargetAreaValue;
            }
        }
        private sealed class BoundsFilter
        {
            /// <summary>
            /// Inclusive caps read only by FitsBounds.
            /// </summary>
            public decimal MaxWidth;
            public decimal MaxHeight;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public BoundsFilter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsBounds(BolckSize a)
            {
                // With MaxWidth 1200 and MaxHeight 800, a 1200x800 block passes and a 1200x800.5
                // block fails.
                return a.Width <= this.MaxWidth && a.Height <= this.MaxHeight;
            }
        }
        private sealed class NestPathIdMatcher
        {
            /// <summary>
            /// The path whose bid the candidates are compared with; it must be set before
            /// HasSameBid is called.
            /// </summary>
            public NestPath ReferencePath;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public NestPathIdMatcher()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool HasSameBid(NestPath a)
            {
                // Compares only bid, so two different paths sharing a bid both match.
                return a.bid == this.ReferencePath.bid;
            }
        }
        private sealed class NestPathIdFilter
        {
            /// <summary>
            /// The path whose bid the candidates are compared with; it must be set before
            /// MatchesBid is called.
            /// </summary>
            public NestPath ReferencePath;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public NestPathIdFilter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesBid(NestPath a)
            {
                // Same bid-only comparison as NestPathIdMatcher.HasSameBid.
                return a.bid == this.ReferencePath.bid;
            }
        }
        /// <summary>
        /// One holder for many limits at once. Each method reads some of MaxWidth, MaxHeight,
        /// ExactWidth, ExactHeight, ExactArea or BoundingRect, so only the fields a chosen method
        /// uses need values.
        /// </summary>
        private sealed class PartFitFilters
        {
            public decimal MaxWidth;
            public decimal MaxHeight;
            public decimal ExactHeight;
            public decimal ExactWidth;
            public decimal ExactArea;
            /// <summary>
            /// Float-based rectangle whose Width and Height are read only by FitsInsideRect and
            /// FitsRectangle, after conversion to decimal.
            /// </summary>
            public RectangleF BoundingRect;
            /// <summary>
            /// The delegate fields from here down have Func or Predicate types that fit the test
            /// methods, but none of the methods shown reads them.
            /// </summary>
            public Func<BolckSize, bool> BoundsPredicate;
            public Func<BolckSize, bool> MaxWidthPredicate;
            public Func<BolckSize, bool> MaxHeightPredicate;
            public Func<BolckSize, bool> WidthExactHeightPredicate;
            public Func<BolckSize, bool> ExactWidthHeightPredicate;
            public Func<BolckSize, bool> WidthLimitPredicate;
            public Func<BolckSize, bool> WidthAreaPredicate;
            public Func<BolckSize, bool> WidthAreaAltPredicate;
            public Predicate<BolckSize> BoundsSecondPredicate;
            public Func<BolckSize, bool> MaxWidthAltPredicate;
            public Func<BolckSize, bool> MaxHeightAltPredicate;
            public Func<BolckSize, bool> HeightBandPredicate;
            public Func<BolckSize, bool> HeightRangePredicate;
            public Func<BolckSize, bool> HeightLevelPredicate;
            public Func<BolckSize, bool> RectanglePredicate;
            public Func<BolckSize, bool> WidthSpanPredicate;
            public Func<BolckSize, bool> WidthRangePredicate;
            public Predicate<BolckSize> InsideBoundsPredicate;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public PartFitFilters()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsBounds(BolckSize a)
            {
                // Inclusive on both axes against MaxWidth and MaxHeight.
                return a.Width <= this.MaxWidth && a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsMaxWidth(BolckSize a)
            {
                // Width-only check; height is ignored.
                return a.Width <= this.MaxWidth;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsMaxHeight(BolckSize a)
            {
                // Height-only check; width is ignored.
                return a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWidthExactHeight(BolckSize a)
            {
                // Width may be smaller than MaxWidth, but height must equal ExactHeight. With 500
                // and 200, a 300x200 block passes and 300x199 fails.
                return a.Width <= this.MaxWidth && a.Height == this.ExactHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsExactWidthHeight(BolckSize a)
            {
                // The reverse of FitsWidthExactHeight: width must equal ExactWidth and height is
                // capped by MaxHeight.
                return a.Width == this.ExactWidth && a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWidthLimit(BolckSize a)
            {
                return a.Width <= this.MaxWidth;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWidthMatchingArea(BolckSize a)
            {
                // Both the width cap and the exact area must hold. With MaxWidth 500 and ExactArea
                // 60000, 300x200 and 200x300 pass, while 600x100 fails on width even though its
                // area matches.
                return a.Width <= this.MaxWidth && a.Height*a.Width == this.ExactArea;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWidthWithArea(BolckSize a)
            {
                // Same width-capped exact-area test as FitsWidthMatchingArea.
                return a.Width <= this.MaxWidth && a.Height * a.Width == this.ExactArea;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWithinBounds(BolckSize a)
            {
                // Same inclusive two-axis test as FitsBounds.
                return a.Width <= this.MaxWidth && a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWidthCap(BolckSize a)
            {
                // Width-only inclusive check against MaxWidth.
                return a.Width <= this.MaxWidth;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsHeightCap(BolckSize a)
            {
                // Height-only inclusive check against MaxHeight; the methods that follow down to
                // FitsHeightLevel apply this same test.
                return a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsHeightLimit(BolckSize a)
            {
                return a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsHeightBound(BolckSize a)
            {
                return a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsHeightMax(BolckSize a)
            {
                return a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsHeightRange(BolckSize a)
            {
                return a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsHeightLevel(BolckSize a)
            {
                return a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsInsideRect(BolckSize a)
            {
                // The float rectangle sides become decimal before comparing. This conversion
                // throws OverflowException for NaN, infinity or values outside the decimal range.
                // With a 1220x2440 rectangle, a 1220x2000 block passes.
                return a.Width <= (decimal)this.BoundingRect.Width && a.Height <= (decimal)this.BoundingRect.Height;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsInsideBounds(BolckSize a)
            {
                // Same inclusive two-axis test as FitsBounds.
                return a.Width <= this.MaxWidth && a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWidthBound(BolckSize a)
            {
                // Width-only inclusive check against MaxWidth; FitsWidthBand through FitsWidthSpan
                // apply the same test.
                return a.Width <= this.MaxWidth;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsHeightBand(BolckSize a)
            {
                // Height-only inclusive check against MaxHeight.
                return a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWidthBand(BolckSize a)
            {
                return a.Width <= this.MaxWidth;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWidthRange(BolckSize a)
            {
                return a.Width <= this.MaxWidth;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWidthLevel(BolckSize a)
            {
                return a.Width <= this.MaxWidth;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWidthMax(BolckSize a)
            {
                return a.Width <= this.MaxWidth;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWidthSpan(BolckSize a)
            {
                return a.Width <= this.MaxWidth;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsRectangle(BolckSize a)
            {
                // Same rectangle test as FitsInsideRect, including the float-to-decimal
                // conversion.
                return a.Width <= (decimal)this.BoundingRect.Width && a.Height <= (decimal)this.BoundingRect.Height;
            }
        }
        private sealed class ExactHeightFilter
        {
            public decimal ExactHeight;
            /// <summary>
            /// A delegate slot typed for HasExactHeight; HasExactHeight itself does not read it.
            /// </summary>
            public Func<BolckSize, bool> HeightPredicate;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ExactHeightFilter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool HasExactHeight(BolckSize a)
            {
                // Exact decimal equality, so 200.0 matches 200 but 200.01 does not.
                return a.Height == this.ExactHeight;
            }
        }
        private sealed class WidthFilter
        {
            public decimal MaxWidth;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public WidthFilter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWidth(BolckSize a)
            {
                // Inclusive width cap; height is ignored.
                return a.Width <= this.MaxWidth;
            }
        }
        private sealed class ExactWidthFilter
        {
            public decimal ExactWidth;
            /// <summary>
            /// A delegate slot typed for HasExactWidth; HasExactWidth itself does not read it.
            /// </summary>
            public Func<BolckSize, bool> WidthPredicate;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ExactWidthFilter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool HasExactWidth(BolckSize a)
            {
                // Exact decimal equality on width only.
                return a.Width == this.ExactWidth;
            }
        }
        private sealed class HeightFilter
        {
            public decimal MaxHeight;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public HeightFilter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsHeight(BolckSize a)
            {
                // Inclusive height cap; width is ignored.
                return a.Height <= this.MaxHeight;
            }
        }
        private sealed partial class SawRowFilter
        {
            /// <summary>
            /// Mirrors SawSlotFilter with the axes swapped: the row tests fix the height to the saw
            /// result and cap the width, while MaxWidth and MaxHeight serve only FitsWithin.
            /// </summary>
            public decimal MaxWidth;
            public decimal MaxHeight;
            /// <summary>
            /// This must be set before any FitsSawRow method is called.
            /// </summary>
            public SawTreeBlockResult SawResult;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public SawRowFilter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsWithin(BolckSize a)
            {
                // Inclusive on both axes against MaxWidth and MaxHeight.
                return a.Width <= this.MaxWidth && a.Height <= this.MaxHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsSawRowFirst(BolckSize a)
            {
                // Height must equal VerticalValue exactly and width must not exceed
                // HorizontalValue. With 300 and 500, a 450x300 block passes and 450x301 fails.
                return a.Height == this.SawResult.VerticalValue && a.Width <= this.SawResult.HorizontalValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsSawRowSecond(BolckSize a)
            {
                // Same exact-height, capped-width test as FitsSawRowFirst.
                return a.Height == this.SawResult.VerticalValue && a.Width <= this.SawResult.HorizontalValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsSawRowThird(BolckSize a)
            {
                // Same exact-height, capped-width test as FitsSawRowFirst.
                return a.Height == this.SawResult.VerticalValue && a.Width <= this.SawResult.HorizontalValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool FitsSawRowFourth(BolckSize a)
            {
                // Same exact-height, capped-width test as FitsSawRowFirst.
                return a.Height == this.SawResult.VerticalValue && a.Width <= this.SawResult.HorizontalValue;
            }
        }
    }
}
