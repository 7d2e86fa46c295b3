/*
 * Finds the stretches of one straight contour line that no cut line covers, and returns each
 * stretch as a new ContourInfo. The constructor stores the cut lines, the contour line and an X/Y
 * offset. Both public methods shift the contour's endpoints by that offset and shift each cut line
 * by its own positionX/positionY. They then use the untranslated endpoints to pick one of four
 * cases: vertical down, vertical up, horizontal right or horizontal left. In each case the cut
 * lines are sorted along the line's axis and a cursor walks the contour, emitting the uncovered
 * gap before each cut line and the remainder after the last. GetNoPartContour drops gaps of length
 * 10 or less while GetNoPartMarginContour keeps them; both only read the fields, so they can be
 * called in any order and repeatedly.
 */
using DataCutting.Entity.DataModel;
using NestingLibPort.Model;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System;

namespace Utility.Algorithm
{

    /// <summary>
    /// Holds the inputs for a single contour line; the fields are set only in the constructor, so
    /// splitting another line needs a new instance.
    /// </summary>
    public class NoPartContour : LineManager
    {
        /// <summary>
        /// Cut lines on the same part. Only their Y values (vertical case) or X values (horizontal
        /// case) are read, so each one acts as an interval on the contour's axis, and nothing
        /// checks that it actually lies on the contour.
        /// </summary>
        private List<CutAlreadyInfo> samePartCuttingLineList;

        /// <summary>
        /// The contour line being split; its untranslated endpoints decide the case, its translated
        /// endpoints bound every returned gap.
        /// </summary>
        private ContourInfo item;

        /// <summary>
        /// Offset added to the contour's X values; every sum built from it is rounded to two
        /// decimals again.
        /// </summary>
        private float xAdd = 0;

        private float yAdd = 0;

        /// <summary>
        /// Only stores references and rounded offsets; no geometry is computed until a Get method
        /// runs, and a null list first fails at the OrderBy call there.
        /// </summary>
        public NoPartContour(List<CutAlreadyInfo> _samePartCuttingLineList, ContourInfo _item, float _pointX, float _pointY)
        {
            samePartCuttingLineList = _samePartCuttingLineList;

            item = _item;

            // Math.Round with two digits rounds midpoints to even by default, so an offset of
            // 0.125 is stored as 0.12.
            xAdd = Convert.ToSingle(Math.Round(_pointX, 2));

            yAdd = Convert.ToSingle(Math.Round(_pointY, 2));

        }

        /// <summary>
        /// Returns the gaps in translated coordinates, each pointing the same way as the contour;
        /// for non-negative coordinates they come out in increasing coordinate order. A gap is kept
        /// only when its Euclidean length is strictly greater than 10. With an empty cut line list
        /// the whole contour is returned if it is longer than 10.
        /// </summary>
        public List<ContourInfo> GetNoPartContour()
        {
            // Both endpoints move by the same offset and are rounded; an item start of (12.3, 0)
            // with offsets (100, 50) becomes (112.3, 50).
            PointF ptStart = new PointF(Convert.ToSingle(Math.Round(xAdd + item.PointStart_X, 2)), Convert.ToSingle(Math.Round(yAdd + item.PointStart_Y,2)));
            PointF ptEnd = new PointF(Convert.ToSingle(Math.Round(xAdd + item.PointEnd_X,2)), Convert.ToSingle(Math.Round(yAdd + item.PointEnd_Y,2)));
            // 起点（左下点）
            float startX = ptStart.X;
            float startY = ptStart.Y;
            // 终点（右上点）
            float endX = ptEnd.X;
            float endY = ptEnd.Y;
            float start = 0;
            float end = 0;
            float start1 = 0;
            float end1 = 0;
            List<ContourInfo> nopartContoutInfo = new List<ContourInfo>();
            // The case is chosen on untranslated X values rounded to two decimals: 10.001 and
            // 9.999 both round to 10, so the line counts as vertical. Otherwise the sign of endX
            // minus startX picks right or left, and a sloped line is treated as horizontal with
            // only its X range split.
            if (Convert.ToSingle(Math.Round(item.PointStart_X, 2)) == Convert.ToSingle(Math.Round(item.PointEnd_X, 2)))
            {
                //竖线
                if (Convert.ToSingle(Math.Round(item.PointStart_Y, 2)) - Convert.ToSingle(Math.Round(item.PointEnd_Y, 2)) >= 0)
                {
                    // 切割线没有完全的遮挡时，根据情况计算非零件轮廓
                    List<CountP> countP = samePartCuttingLineList.OrderBy(s => Math.Abs(Convert.ToSingle(Math.Round(s.pointA.Y + s.positionY, 2)))).Select(s => new CountP()
                    {
                        start = Convert.ToSingle(Math.Round(new PointF(s.pointA.X + s.positionX, s.pointA.Y + s.positionY).Y, 2)),
                        end = Convert.ToSingle(Math.Round(new PointF(s.pointB.X + s.positionX, s.pointB.Y + s.positionY).Y, 2))
                    }).ToList();
                    // Downward vertical line: the cursor end starts at the bottom (endY) and
                    // climbs. Each cut line covers pointA.Y up to pointB.Y, and the list is
                    // ordered by pointA.Y magnitude so gaps are found bottom to top.
                    end = Convert.ToSingle(Math.Round(endY, 2));
                    foreach (CountP c in countP)
                    {
                        // A gap exists when this cut line begins above the cursor while the cursor
                        // is still below the top. With startY 100, endY 0 and cut lines covering
                        // 20 to 40 and 60 to 70, the passes emit 20→0 and then 60→40.
                        if (Math.Abs(c.start) > Math.Abs(end) && Math.Abs(startY) > Math.Abs(end))
                        {
                            ContourInfo info = new ContourInfo();
                            info.PointStart_Y = Convert.ToSingle(Math.Round(c.start, 2));
                            info.PointStart_X = Convert.ToSingle(Math.Round(startX, 2));
                            info.PointEnd_X = Convert.ToSingle(Math.Round(endX, 2));
                            info.PointEnd_Y = Convert.ToSingle(Math.Round(end, 2));
                            // For a vertical gap startX equals endX, so this is simply the Y
                            // distance; a gap of exactly 10 is dropped.
                            if (Math.Sqrt(Math.Pow(info.PointStart_Y - info.PointEnd_Y, 2) + Math.Pow(info.PointStart_X - info.PointEnd_X, 2)) > 10)
                            {
                                nopartContoutInfo.Add(info);
                            }
                        }
                        start = Convert.ToSingle(Math.Round(startY, 2));
                        // The cursor moves to this cut line's upper end on every pass, whether or
                        // not a gap was emitted; in the example it becomes 40, then 70.
                        end = Convert.ToSingle(Math.Round(c.end, 2));
                    }

                    // Covers the stretch above the last cut line: in the example, 100→70 is
                    // emitted because 70 < 100. With no cut lines the cursor is still endY, so the
                    // whole contour is emitted.
                    if (end < startY)
                    {
                        ContourInfo info = new ContourInfo();
                        info.PointStart_Y = Convert.ToSingle(Math.Round(startY, 2));
                        info.PointStart_X = Convert.ToSingle(Math.Round(startX, 2));
                        info.PointEnd_X = Convert.ToSingle(Math.Round(endX, 2));
                        info.PointEnd_Y = Convert.ToSingle(Math.Round(end, 2));
                        if (Math.Sqrt(Math.Pow(info.PointStart_Y - info.PointEnd_Y, 2) + Math.Pow(info.PointStart_X - info.PointEnd_X, 2)) > 10)
                        {
                            nopartContoutInfo.Add(info);
                        }
                    }
                }
                else
                {
                    // 切割线没有完全的遮挡时，根据情况计算非零件轮廓
                    List<CountP> countP = samePartCuttingLineList.OrderBy(s => Math.Abs(Convert.ToSingle(Math.Round(s.pointB.Y + s.positionY, 2)))).Select(s => new CountP()
                    {
                        start = Convert.ToSingle(Math.Round(new PointF(s.pointA.X + s.positionX, s.pointA.Y + s.positionY).Y,2)),
                        end = Convert.ToSingle(Math.Round(new PointF(s.pointB.X + s.positionX, s.pointB.Y + s.positionY).Y,2))
                    }).ToList();
                    // Upward vertical line: the cursor start begins at startY, the bottom. Here
                    // each cut line covers pointB.Y up to pointA.Y, and sorting is by pointB.Y
                    // magnitude.
                    start = Convert.ToSingle(Math.Round(startY, 2));
                    foreach (CountP c in countP)
                    {
                        // With startY 0, endY 100 and cut lines whose pointB.Y/pointA.Y are 20/40
                        // and 60/70, the passes emit 0→20 and 40→60, and the tail check below
                        // emits 70→100.
                        if (Math.Abs(start) < Math.Abs(c.end) && Math.Abs(endY) > Math.Abs(start))
                        {
                            ContourInfo info = new ContourInfo();
                            info.PointStart_Y = Convert.ToSingle(Math.Round(start, 2));
                            info.PointStart_X = Convert.ToSingle(Math.Round(startX, 2));
                            info.PointEnd_X = Convert.ToSingle(Math.Round(endX, 2));
                            info.PointEnd_Y = Convert.ToSingle(Math.Round(c.end, 2));
                            if (Math.Sqrt(Math.Pow(info.PointStart_Y - info.PointEnd_Y, 2) + Math.Pow(info.PointStart_X - info.PointEnd_X, 2)) > 10)
                            {
                                nopartContoutInfo.Add(info);
                            }
                        }
                        // The cursor jumps to this cut line's upper end (pointA.Y) on every pass.
                        start = Convert.ToSingle(Math.Round(c.start, 2));
                        end = Convert.ToSingle(Math.Round(endY, 2));
                    }

                    // Covers the stretch above the last cut line; with an empty list start is
                    // still startY, so the whole line is emitted when longer than 10.
                    if (start < endY)
                    {
                        ContourInfo info = new ContourInfo();
                        info.PointStart_Y = Convert.ToSingle(Math.Round(start, 2));
                        info.PointStart_X = Convert.ToSingle(Math.Round(startX, 2));
                        info.PointEnd_X = Convert.ToSingle(Math.Round(endX, 2));
                        info.PointEnd_Y = Convert.ToSingle(Math.Round(endY, 2));
                        if (Math.Sqrt(Math.Pow(info.PointStart_Y - info.PointEnd_Y, 2) + Math.Pow(info.PointStart_X - info.PointEnd_X, 2)) > 10)
                        {
                            nopartContoutInfo.Add(info);
                        }
                    }
                }

            }
            else if (Convert.ToSingle(Math.Round(item.PointEnd_X, 2)) - Convert.ToSingle(Math.Round(item.PointStart_X, 2)) > 0)
            {
                //横线向右
                // 切割线没有完全的遮挡时，根据情况计算非零件轮廓
                List<CountP> countP = samePartCuttingLineList.OrderBy(s => Math.Abs(Convert.ToSingle(Math.Round(s.pointB.X + s.positionX,2)))).Select(s =>
                new CountP()
                {
                    start = Convert.ToSingle(Math.Round(new PointF(s.pointA.X + s.positionX, s.pointA.Y + s.positionY).X,2)),
                    end = Convert.ToSingle(Math.Round(new PointF(s.pointB.X + s.positionX, s.pointB.Y + s.positionY).X,2))
                }).ToList();
                // Rightward horizontal line: the same walk as the upward vertical case but on X.
                // Each cut line covers pointB.X to pointA.X and the list is sorted by pointB.X
                // magnitude, with the cursor start1 starting at startX.
                start1 = Convert.ToSingle(Math.Round(startX,2));
                foreach (CountP c in countP)
                {
                    // With startX 0, endX 200 and cut lines whose pointB.X/pointA.X are 50/80 and
                    // 150/190, the passes emit 0→50 and 80→150. The tail yields 190→200, which the
                    // length check then drops because 10 is not greater than 10.
                    if (Math.Abs(Convert.ToSingle(Math.Round(start1, 2))) < Math.Abs(Convert.ToSingle(Math.Round(c.end, 2))) && Math.Abs(Convert.ToSingle(Math.Round(endX, 2))) > Math.Abs(Convert.ToSingle(Math.Round(start1, 2))))
                    {
                        ContourInfo info = new ContourInfo();
                        info.PointStart_Y = Convert.ToSingle(Math.Round(startY,2));
                        info.PointStart_X = Convert.ToSingle(Math.Round(start1,2));
                        info.PointEnd_X = Convert.ToSingle(Math.Round(c.end,2));
                        info.PointEnd_Y = Convert.ToSingle(Math.Round(endY,2));
                        // The Y values come from the contour's own endpoints, so for a sloped line
                        // this length also includes its Y difference.
                        if (Math.Sqrt(Math.Pow(info.PointStart_Y - info.PointEnd_Y, 2) + Math.Pow(info.PointStart_X - info.PointEnd_X, 2)) > 10)
                        {
                            nopartContoutInfo.Add(info);
                        }
                    }
                    // start1 moves to the cut line's right end on every pass, even when the gap
                    // test failed because this cut line overlaps the previous one.
                    start1 = Convert.ToSingle(Math.Round(c.start,2));
                    end1 = Convert.ToSingle(Math.Round(endX,2));
                }
                
                // Remaining stretch right of the last cut line; with an empty list start1 is still
                // startX.
                if (start1 < endX)
                {
                    ContourInfo info = new ContourInfo();
                    info.PointStart_Y = Convert.ToSingle(Math.Round(startY,2));
                    info.PointStart_X = Convert.ToSingle(Math.Round(start1,2));
                    info.PointEnd_X = Convert.ToSingle(Math.Round(endX,2));
                    info.PointEnd_Y = Convert.ToSingle(Math.Round(endY,2));
                    if (Math.Sqrt(Math.Pow(info.PointStart_Y - info.PointEnd_Y, 2) + Math.Pow(info.PointStart_X - info.PointEnd_X, 2)) > 10)
                    {
                        nopartContoutInfo.Add(info);
                    }
                }

            }
            else
            {
                //横线向左
                // 切割线没有完全的遮挡时，根据情况计算非零件轮廓
                List<CountP> countP = samePartCuttingLineList.OrderBy(s => Math.Abs(Convert.ToSingle(Math.Round(s.pointA.X + s.positionX, 2)))).Select(s =>
                new CountP()
                {
                    start = Convert.ToSingle(Math.Round(new PointF(s.pointA.X + s.positionX, s.pointA.Y + s.positionY).X,2)),
                    end = Convert.ToSingle(Math.Round(new PointF(s.pointB.X + s.positionX, s.pointB.Y + s.positionY).X,2))
                }).ToList();
                // Leftward horizontal line: the downward vertical case mirrored onto X. The cursor
                // end1 starts at endX, the left end, and each cut line covers pointA.X to
                // pointB.X, sorted by pointA.X magnitude.
                end1 = Convert.ToSingle(Math.Round(endX,2));
                foreach (CountP c in countP)
                {
                    // With startX 200, endX 0 and cut lines covering 30 to 60 and 100 to 180, the
                    // passes emit 30→0 and 100→60, and the tail emits 200→180.
                    if (Math.Abs(Convert.ToSingle(Math.Round(end1, 2))) < Math.Abs(Convert.ToSingle(Math.Round(c.start, 2))) && Math.Abs(Convert.ToSingle(Math.Round(startX, 2))) > Math.Abs(Convert.ToSingle(Math.Round(end1, 2))))
                    {
                        ContourInfo info = new ContourInfo();
                        info.PointStart_Y = Convert.ToSingle(Math.Round(startY,2));
                        // The gap runs right to left like the contour: its start is the cut line's
                        // left end and its end is the cursor.
                        info.PointStart_X = Convert.ToSingle(Math.Round(c.start,2));
                        info.PointEnd_X = Convert.ToSingle(Math.Round(end1,2));
                        info.PointEnd_Y = Convert.ToSingle(Math.Round(endY,2));
                        if (Math.Sqrt(Math.Pow(info.PointStart_Y - info.PointEnd_Y, 2) + Math.Pow(info.PointStart_X - info.PointEnd_X, 2)) > 10)
                        {
                            nopartContoutInfo.Add(info);
                        }
                    }
                    start1 = Convert.ToSingle(Math.Round(startX,2));
                    // The cursor moves to this cut line's right end on every pass.
                    end1 = Convert.ToSingle(Math.Round(c.end,2));
                }

                // Covers the stretch from the last cut line to the contour's right end; with no
                // cut lines end1 is endX and the whole contour is emitted.
                if (end1 < startX)
                {
                    ContourInfo info = new ContourInfo();
                    info.PointStart_Y = Convert.ToSingle(Math.Round(startY, 2));
                    info.PointStart_X = Convert.ToSingle(Math.Round(startX, 2));
                    info.PointEnd_X = Convert.ToSingle(Math.Round(end1, 2));
                    info.PointEnd_Y = Convert.ToSingle(Math.Round(endY, 2));
                    if (Math.Sqrt(Math.Pow(info.PointStart_Y - info.PointEnd_Y, 2) + Math.Pow(info.PointStart_X - info.PointEnd_X, 2)) > 10)
                    {
                        nopartContoutInfo.Add(info);
                    }
                }
            }

            // Empty when the cut lines cover the whole contour or when every gap is 10 or shorter.
            return nopartContoutInfo;
        }

        /// <summary>
        /// Splits the contour exactly as GetNoPartContour does but has no length check, so short
        /// gaps are returned too. Zero-length gaps between cut lines are still skipped by the
        /// strict comparisons, and the tail is skipped once the cursor has reached the far end.
        /// </summary>
        public List<ContourInfo> GetNoPartMarginContour()
        {
            PointF ptStart = new PointF(Convert.ToSingle(Math.Round(xAdd + item.PointStart_X, 2)), Convert.ToSingle(Math.Round(yAdd + item.PointStart_Y, 2)));
            PointF ptEnd = new PointF(Convert.ToSingle(Math.Round(xAdd + item.PointEnd_X, 2)), Convert.ToSingle(Math.Round(yAdd + item.PointEnd_Y, 2)));
            // 起点（左下点）
            float startX = ptStart.X;
            float startY = ptStart.Y;
            // 终点（右上点）
            float endX = ptEnd.X;
            float endY = ptEnd.Y;
            float start = 0;
            float end = 0;
            float start1 = 0;
            float end1 = 0;
            List<ContourInfo> nopartContoutInfo = new List<ContourInfo>();
            // Case selection is the same as in GetNoPartContour; keep both methods' geometry in
            // step so their results differ only by the length check.
            if (Convert.ToSingle(Math.Round(item.PointStart_X, 2)) == Convert.ToSingle(Math.Round(item.PointEnd_X, 2)))
            {
                //竖线
                if (Convert.ToSingle(Math.Round(item.PointStart_Y, 2)) - Convert.ToSingle(Math.Round(item.PointEnd_Y, 2)) >= 0)
                {
                    // 切割线没有完全的遮挡时，根据情况计算非零件轮廓
                    List<CountP> countP = samePartCuttingLineList.OrderBy(s => Math.Abs(Convert.ToSingle(Math.Round(s.pointA.Y + s.positionY, 2)))).Select(s => new CountP()
                    {
                        start = Convert.ToSingle(Math.Round(new PointF(s.pointA.X + s.positionX, s.pointA.Y + s.positionY).Y, 2)),
                        end = Convert.ToSingle(Math.Round(new PointF(s.pointB.X + s.positionX, s.pointB.Y + s.positionY).Y, 2))
                    }).ToList();
                    end = Convert.ToSingle(Math.Round(endY, 2));
                    foreach (CountP c in countP)
                    {
                        if (Math.Abs(c.start) > Math.Abs(end) && Math.Abs(startY) > Math.Abs(end))
                        {
                            ContourInfo info = new ContourInfo();
                            info.PointStart_Y = Convert.ToSingle(Math.Round(c.start, 2));
                            info.PointStart_X = Convert.ToSingle(Math.Round(startX, 2));
                            info.PointEnd_X = Convert.ToSingle(Math.Round(endX, 2));
                            info.PointEnd_Y = Convert.ToSingle(Math.Round(end, 2));
                            // Added without a length check: a cut line starting at 5 above a
                            // cursor at 0 gives a 5-long gap here that GetNoPartContour would
                            // drop.
                            nopartContoutInfo.Add(info);
                        }
                        start = Convert.ToSingle(Math.Round(startY, 2));
                        end = Convert.ToSingle(Math.Round(c.end, 2));
                    }

                    if (end < startY)
                    {
                        ContourInfo info = new ContourInfo();
                        info.PointStart_Y = Convert.ToSingle(Math.Round(startY, 2));
                        info.PointStart_X = Convert.ToSingle(Math.Round(startX, 2));
                        info.PointEnd_X = Convert.ToSingle(Math.Round(endX, 2));
                        info.PointEnd_Y = Convert.ToSingle(Math.Round(end, 2));
                        // The top remainder is returned however short, for example 100→98 after a
                        // cut line ending at 98.
                        nopartContoutInfo.Add(info);
                    }
                }
                else
                {
                    // 切割线没有完全的遮挡时，根据情况计算非零件轮廓
                    List<CountP> countP = samePartCuttingLineList.OrderBy(s => Math.Abs(Convert.ToSingle(Math.Round(s.pointB.Y + s.positionY, 2)))).Select(s => new CountP()
                    {
                        start = Convert.ToSingle(Math.Round(new PointF(s.pointA.X + s.positionX, s.pointA.Y + s.positionY).Y, 2)),
                        end = Convert.ToSingle(Math.Round(new PointF(s.pointB.X + s.positionX, s.pointB.Y + s.positionY).Y, 2))
                    }).ToList();
                    start = Convert.ToSingle(Math.Round(startY, 2));
                    foreach (CountP c in countP)
                    {
                        if (Math.Abs(start) < Math.Abs(c.end) && Math.Abs(endY) > Math.Abs(start))
                        {
                            ContourInfo info = new ContourInfo();
                            info.PointStart_Y = Convert.ToSingle(Math.Round(start, 2));
                            info.PointStart_X = Convert.ToSingle(Math.Round(startX, 2));
                            info.PointEnd_X = Convert.ToSingle(Math.Round(endX, 2));
                            info.PointEnd_Y = Convert.ToSingle(Math.Round(c.end, 2));
                            // Every gap below a cut line is kept, including gaps of 10 or less.
                            nopartContoutInfo.Add(info);
                        }
                        start = Convert.ToSingle(Math.Round(c.start, 2));
                        end = Convert.ToSingle(Math.Round(endY, 2));
                    }

                    if (start < endY)
                    {
                        ContourInfo info = new ContourInfo();
                        info.PointStart_Y = Convert.ToSingle(Math.Round(start, 2));
                        info.PointStart_X = Convert.ToSingle(Math.Round(startX, 2));
                        info.PointEnd_X = Convert.ToSingle(Math.Round(endX, 2));
                        info.PointEnd_Y = Convert.ToSingle(Math.Round(endY, 2));
                        // The remainder up to endY is returned whenever the cursor is below it,
                        // with no minimum length.
                        nopartContoutInfo.Add(info);
                    }
                }

            }
            else if (Convert.ToSingle(Math.Round(item.PointEnd_X, 2)) - Convert.ToSingle(Math.Round(item.PointStart_X, 2)) > 0)
            {
                //横线向右
                // 切割线没有完全的遮挡时，根据情况计算非零件轮廓
                List<CountP> countP = samePartCuttingLineList.OrderBy(s => Math.Abs(Convert.ToSingle(Math.Round(s.pointB.X + s.positionX,2)))).Select(s =>
                new CountP()
                {
                    start = Convert.ToSingle(Math.Round(new PointF(s.pointA.X + s.positionX, s.pointA.Y + s.positionY).X,2)),
                    end = Convert.ToSingle(Math.Round(new PointF(s.pointB.X + s.positionX, s.pointB.Y + s.positionY).X,2))
                }).ToList();
                start1 = Convert.ToSingle(Math.Round(startX,2));
                foreach (CountP c in countP)
                {
                    if (Math.Abs(Convert.ToSingle(Math.Round(start1, 2))) < Math.Abs(Convert.ToSingle(Math.Round(c.end, 2))) && Math.Abs(Convert.ToSingle(Math.Round(endX, 2))) > Math.Abs(Convert.ToSingle(Math.Round(start1, 2))))
                    {
                        ContourInfo info = new ContourInfo();
                        info.PointStart_Y = Convert.ToSingle(Math.Round(startY,2));
                        info.PointStart_X = Convert.ToSingle(Math.Round(start1,2));
                        info.PointEnd_X = Convert.ToSingle(Math.Round(c.end,2));
                        info.PointEnd_Y = Convert.ToSingle(Math.Round(endY,2));
                        // Kept regardless of length, unlike the filtered method.
                        nopartContoutInfo.Add(info);
                    }
                    start1 = Convert.ToSingle(Math.Round(c.start,2));
                    end1 = Convert.ToSingle(Math.Round(endX,2));
                }

                if (start1 < endX)
                {
                    ContourInfo info = new ContourInfo();
                    info.PointStart_Y = Convert.ToSingle(Math.Round(startY,2));
                    info.PointStart_X = Convert.ToSingle(Math.Round(start1,2));
                    info.PointEnd_X = Convert.ToSingle(Math.Round(endX,2));
                    info.PointEnd_Y = Convert.ToSingle(Math.Round(endY,2));
                    nopartContoutInfo.Add(info);
                }

            }
            else
            {
                //横线向左
                // 切割线没有完全的遮挡时，根据情况计算非零件轮廓
                List<CountP> countP = samePartCuttingLineList.OrderBy(s => Math.Abs(Convert.ToSingle(Math.Round(s.pointA.X + s.positionX,2)))).Select(s =>
                new CountP()
                {
                    start = Convert.ToSingle(Math.Round(new PointF(s.pointA.X + s.positionX, s.pointA.Y + s.positionY).X,2)),
                    end = Convert.ToSingle(Math.Round(new PointF(s.pointB.X + s.positionX, s.pointB.Y + s.positionY).X,2))
                }).ToList();
                end1 = Convert.ToSingle(Math.Round(endX,2));
                foreach (CountP c in countP)
                {
                    if (Math.Abs(Convert.ToSingle(Math.Round(end1, 2))) < Math.Abs(Convert.ToSingle(Math.Round(c.start, 2))) && Math.Abs(Convert.ToSingle(Math.Round(startX, 2))) > Math.Abs(Convert.ToSingle(Math.Round(end1, 2))))
                    {
                        ContourInfo info = new ContourInfo();
                        info.PointStart_Y = Convert.ToSingle(Math.Round(startY,2));
                        info.PointStart_X = Convert.ToSingle(Math.Round(c.start,2));
                        info.PointEnd_X = Convert.ToSingle(Math.Round(end1,2));
                        info.PointEnd_Y = Convert.ToSingle(Math.Round(endY,2));
                        // Kept regardless of length; the gap again runs from the cut line's left
                        // end to the cursor.
                        nopartContoutInfo.Add(info);
                    }
                    start1 = Convert.ToSingle(Math.Round(startX,2));
                    end1 = Convert.ToSingle(Math.Round(c.end,2));
                }

                if (end1 < startX)
                {
                    ContourInfo info = new ContourInfo();
                    info.PointStart_Y = Convert.ToSingle(Math.Round(startY,2));
                    info.PointStart_X = Convert.ToSingle(Math.Round(startX,2));
                    info.PointEnd_X = Convert.ToSingle(Math.Round(end1,2));
                    info.PointEnd_Y = Convert.ToSingle(Math.Round(endY,2));
                    // The remainder from startX to the cursor is returned whenever the cursor is
                    // left of startX.
                    nopartContoutInfo.Add(info);
                }
            }

            // Holds every gap found, in the same order GetNoPartContour would give, including
            // those of length 10 or less.
            return nopartContoutInfo;
        }
    }
}
