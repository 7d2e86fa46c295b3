/*
 * Places rectangular parts one at a time into free regions of a sheet by splitting regions with
 * straight cuts. FindCandidates lists every free rectangle that can hold the part upright or,
 * unless rotation is locked, turned. Insert then picks one of those candidates, either at random
 * or with RotatedFitComparer. It removes the chosen region, splits its remainder into a right
 * piece and a bottom piece that start one kerf beyond the part, and returns the usable pieces to
 * freeRects. It also records saw-cut lines from BuildKerfCutLines and BuildCutLines. freeRects and
 * placedRects are shared state that each Insert call changes.
 */
using App.Flags;
using Core.Text;
using Fentavan.DataCutritePartner.Data;
using Fentavan.DataCutritePartner.Enums;
using Fentavan.DataCutritePartner.Layout;
using Fentavan.DataCutritePartner.RectUtil.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PanelCutLayout
{
    internal partial class PanelLayoutGenerator
    {
        private partial class RotatedFitComparer : IComparer<PartCandidate>
        {
            /// <summary>
            /// Threshold on the ratio of the larger AreaFit to the smaller one; at or above it,
            /// Compare ranks by area instead of short side.
            /// </summary>
            private readonly float ratioThreshold;

            /// <summary>
            /// Smaller values sort first in an ascending sort. Take a threshold of 3 and AreaFit
            /// values of 100 and 400: the ratio is 4, so area decides, provided both ShortSideFit
            /// values are nonzero. The difference is rounded to an int, so gaps under half a unit
            /// compare as equal.
            /// </summary>
            public int Compare(PartCandidate x, PartCandidate y)
            {
                // An exact fit has a ShortSideFit of 0, so it skips the area test and is ranked by
                // short side alone.
                if (x.ShortSideFit != 0f && y.ShortSideFit != 0f && Math.Min(x.AreaFit, y.AreaFit) != 0f && Math.Max(x.AreaFit, y.AreaFit) / Math.Min(x.AreaFit, y.AreaFit) >= ratioThreshold)
                {
                    return Convert.ToInt32(x.AreaFit - y.AreaFit);
                }
                return Convert.ToInt32(x.ShortSideFit - y.ShortSideFit);
            }
        }

        private FlagHolder flagHolder;
        /// <summary>
        /// Every part placed so far; Insert checks each new placement against all of these for
        /// overlap.
        /// </summary>
        private List<RectangleF> placedRects;
        /// <summary>
        /// Unused sheet regions. Insert removes one per placement and appends up to two leftovers,
        /// so the order changes between calls.
        /// </summary>
        private List<RectangleF> freeRects;
        private List<WholePart> wholeParts;

        private float binWidth;
        private float binHeight;
        /// <summary>
        /// Width removed by the saw; each leftover starts this far beyond the part's edge.
        /// </summary>
        private float kerf;

        public List<RectangleF> FreeRects
        {
            get { return freeRects; }
        }

        public List<WholePart> WholeParts
        {
            get { return wholeParts; }
        }

        /// <summary>
        /// Yields candidates lazily in freeRects order, so Index stays valid only while freeRects
        /// is unchanged. A single free rectangle can yield both an upright and a rotated candidate.
        /// </summary>
        private IEnumerable<PartCandidate> FindCandidates(SizeF childSize, bool lockRotated)
        {
            for (var index = 0; index < freeRects.Count; ++index)
            {
                var rect = freeRects[index];
                if (childSize.Width == rect.Width && childSize.Height == rect.Height)
                {
                    yield return new PartCandidate()
                    {
                        Index = index,
                        ShortSideFit = 0f,
                        AreaFit = 0f,
                        Size = childSize,
                        Rotated = false,
                        X = rect.X,
                        Y = rect.Y
                    };
                }
                else if (childSize.Width <= rect.Width && childSize.Height <= rect.Height)
                {
                    yield return new PartCandidate()
                    {
                        Index = index,
                        ShortSideFit = Math.Min(rect.Width - childSize.Width, rect.Height - childSize.Height),
                        AreaFit = rect.Width * rect.Height - childSize.Width * childSize.Height,
                        Size = childSize,
                        Rotated = false,
                        X = rect.X,
                        Y = rect.Y
                    };
                }
                if (lockRotated)
                {
                    continue;
                }
                // For the turned fit, Size holds the swapped dimensions, so the placed rectangle
                // uses them directly.
                if (childSize.Height == rect.Width && childSize.Width == rect.Height)
                {
                    yield return new PartCandidate()
                    {
                        Index = index,
                        ShortSideFit = 0f,
                        AreaFit = 0f,
                        Size = new SizeF(childSize.Height, childSize.Width),
                        Rotated = true,
                        X = rect.X,
                        Y = rect.Y
                    };
                }
                else if (childSize.Height <= rect.Width && childSize.Width <= rect.Height)
                {
                    yield return new PartCandidate()
                    {
                        Index = index,
                        ShortSideFit = Math.Min(rect.Width - childSize.Height, rect.Height - childSize.Width),
                        AreaFit = rect.Width * rect.Height - childSize.Width * childSize.Height,
                        Size = new SizeF(childSize.Height, childSize.Width),
                        Rotated = true,
                        X = rect.X,
                        Y = rect.Y
                    };
                }
            }
        }

        /// <summary>
        /// Returns null when no free rectangle fits. The candidate sequence is enumerated several
        /// times, and each pass rereads freeRects, which is not changed until after the choice is
        /// made.
        /// </summary>
        public CuttingLayout Insert(SizeF size, CutDirectStyle cutDirection, bool flag, bool pickRandom, bool lockRotated)
        {
            var random = new Random();
            // A whole number from 0 to 8. At 0 or 1, every pair of nonzero AreaFit values passes
            // the ratio test.
            float ratioThreshold = random.Next(0, 9);
            var remainingRects = new List<RectangleF>();
            var stripRects = new List<RectangleF>();
            flagHolder.SetEnabled(flag);
            var candidates = FindCandidates(size, lockRotated);
            if (candidates.Count() == 0)
                return null;
            PartCandidate candidate;
            if (pickRandom)
            {
                // Picks uniformly among all candidates, so a rectangle that fits both ways is
                // twice as likely to be chosen.
                var count = candidates.Count();
                var index = random.Next(0, count);
                candidate = candidates.ElementAt(index);
            }
            else
            {
                candidate = candidates.OrderBy(c => c, new RotatedFitComparer(ratioThreshold)).FirstOrDefault();
            }
            if (candidate == null)
                return null;

            // Index is still valid here because freeRects has not been changed since the
            // candidates were enumerated.
            var source = freeRects[candidate.Index];
            freeRects.RemoveAt(candidate.Index);
            var partSize = candidate.Size;
            RectangleF right;
            RectangleF bottom;
            RectangleF strip;
            if (cutDirection == CutDirectStyle.TopButton)
            {
                // Top-to-bottom split: the right piece keeps the full source height, and the
                // bottom piece is limited to the part's column. Take a 1000x600 source, a 300x200
                // part and kerf 4. Right is then 696x600 at X+304, and bottom is 300x396 at Y+204.
                right = new RectangleF(source.X + partSize.Width + kerf, source.Y, source.Width - partSize.Width - kerf, source.Height);
                bottom = new RectangleF(source.X, source.Y + partSize.Height + kerf, partSize.Width, source.Height - partSize.Height - kerf);
                if (bottom.Width > 0f && bottom.Height > 0f)
                    remainingRects.Add(bottom);
                if (right.Width > 0f && right.Height > 0f)
                {
                    stripRects.Add(right);
                    remainingRects.Add(right);
                }
                strip = new RectangleF(source.X, source.Y, partSize.Width, source.Height);
                if (strip.Width > 0f && strip.Height > 0f)
                    stripRects.Add(strip);
                // The layout reports the other style, not the one used for this split.
                cutDirection = CutDirectStyle.LeftRight;
            }
            else
            {
                // Left-to-right split: the bottom piece keeps the full source width, and the right
                // piece is limited to the part's row. With the same 1000x600 source, 300x200 part
                // and kerf 4, right is 696x200 at X+304, bottom is 1000x396 at Y+204, and the
                // strip is 1000x200.
                right = new RectangleF(source.X + partSize.Width + kerf, source.Y, source.Width - partSize.Width - kerf, partSize.Height);
                bottom = new RectangleF(source.X, source.Y + partSize.Height + kerf, source.Width, source.Height - partSize.Height - kerf);
                if (right.Width > 0f && right.Height > 0f)
                    remainingRects.Add(right);
                if (bottom.Width > 0f && bottom.Height > 0f)
                {
                    stripRects.Add(bottom);
                    remainingRects.Add(bottom);
                }
                strip = new RectangleF(source.X, source.Y, source.Width, partSize.Height);
                if (strip.Width > 0f && strip.Height > 0f)
                    stripRects.Add(strip);
                cutDirection = CutDirectStyle.TopButton;
            }

            // Both line builders read right and bottom before the size filter below, so lines are
            // produced even for a leftover too thin to keep.
            BuildKerfCutLines(kerf, out var horizontalKerfCut, out var verticalKerfCut, ref right, ref bottom);
            BuildCutLines(kerf, out var horizontalCut, out var verticalCut, ref right, ref bottom);
            if (right.Width > 0f && right.Height > 0f)
                freeRects.Add(right);
            if (bottom.Width > 0f && bottom.Height > 0f)
                freeRects.Add(bottom);

            // The part takes the source's top-left corner, with its size as fitted, which may be
            // rotated.
            var placed = new RectangleF(source.Location, partSize);
            foreach (var used in placedRects)
            {
                // Strict comparisons mean rectangles that only share an edge do not count as
                // overlapping.
                if (placed.X < used.X + used.Width && used.X < placed.X + placed.Width && placed.Y < used.Y + used.Height && used.Y < placed.Y + placed.Height)
                    throw new ArgumentException(string.Format(StringDecryptor.ReadEmbeddedString(5358), used, placed));
            }
            placedRects.Add(placed);

            var layout = new CuttingLayout();
            layout.PlacedRect = placed;
            layout.Rotated = candidate.Rotated;
            layout.CutDirection = cutDirection;
            layout.HorizontalKerfCut = horizontalKerfCut;
            layout.VerticalKerfCut = verticalKerfCut;
            layout.HorizontalCut = horizontalCut;
            layout.VerticalCut = verticalCut;
            layout.StripRect = strip;
            layout.SourceRect = source;
            layout.StripRects = stripRects;
            layout.RemainingRects = remainingRects;
            return layout;
        }

        /// <summary>
        /// Lines along the near edges of the leftovers, on the far side of the kerf. In the
        /// top-to-bottom example, the horizontal line runs at Y+204 from X to X+304, and the
        /// vertical line runs at X+304 from Y to Y+600.
        /// </summary>
        private static void BuildCutLines(float kerf, out SawCutLine horizontal, out SawCutLine vertical, ref RectangleF right, ref RectangleF bottom)
        {
            horizontal = new SawCutLine
            {
                startPointX = (decimal)bottom.X,
                startPointY = (decimal)bottom.Y,
                endPointX = (decimal)(bottom.X + bottom.Width + kerf),
                endPointY = (decimal)bottom.Y
            };
            vertical = new SawCutLine
            {
                startPointX = (decimal)right.X,
                startPointY = (decimal)right.Y,
                endPointX = (decimal)right.X,
                endPointY = (decimal)(right.Y + right.Height)
            };
        }

        /// <summary>
        /// The same lines shifted back by kerf to the part's own edges. In that example they fall
        /// at Y+200 and X+300.
        /// </summary>
        private static void BuildKerfCutLines(float kerf, out SawCutLine horizontal, out SawCutLine vertical, ref RectangleF right, ref RectangleF bottom)
        {
            horizontal = new SawCutLine
            {
                startPointX = (decimal)bottom.X,
                startPointY = (decimal)(bottom.Y - kerf),
                endPointX = (decimal)(bottom.X + bottom.Width + kerf),
                endPointY = (decimal)(bottom.Y - kerf)
            };
            vertical = new SawCutLine
            {
                startPointX = (decimal)(right.X - kerf),
                startPointY = (decimal)right.Y,
                endPointX = (decimal)(right.X - kerf),
                endPointY = (decimal)(right.Y + right.Height)
            };
        }
    }
}
