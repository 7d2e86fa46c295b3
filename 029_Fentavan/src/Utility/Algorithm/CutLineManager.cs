/*
 * Finds which already-cut lines a single contour segment overlaps, after shifting the segment by a
 * placement offset into the same absolute coordinates as the cut lines. The constructor stores the
 * cut-line list, the segment and the rounded offset. SameCutLinesList and SameCutMarginLinesList
 * then build the segment's two absolute endpoints and filter the list through the contPoint or
 * contPointMargin delegate, so only entries whose CutStatus is 2 can match. LineInArea does the
 * parallel-and-near test behind the margin variant, and PointInArea separately tests a point
 * against a band drawn around a segment.
 */
using DataCutting.Entity.DataModel;
using NestingLibPort.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Utility.Algorithm
{
    public class CutLineManager : LineManager
    {
        /// <summary>
        /// Holds a reference to the caller's cut-line list, which is only read; the filter methods
        /// build new lists with ToList rather than changing this one.
        /// </summary>
        List<CutAlreadyInfo> _cutTempAlreadyCNCLineList;
        /// <summary>
        /// Contour segment whose start and end are tested; its coordinates are relative and get
        /// pointX and pointY added before any comparison.
        /// </summary>
        ContourInfo item;
        /// <summary>
        /// Placement offset, rounded to two decimals in the constructor, that moves the segment
        /// into the same frame as the cut lines' positionX/positionY-based coordinates.
        /// </summary>
        float pointX = 0;
        float pointY = 0;
        static int countD = 0;

        /// <summary>
        /// 判断已切割的线是否与两点构成的线重合
        /// </summary>
        public static Func<CutAlreadyInfo, PointF, PointF, int, bool> contPoint = (line, pA, pB, cutStatus) =>
        {
            // Only cut lines with status 2 take part; any other status means no overlap, whatever
            // the geometry.
            if (cutStatus != 2)
            {
                return false;
            }
            // A cut line's absolute endpoints are its own position plus its relative
            // pointA/pointB, rounded to two decimals just like the segment endpoints.
            PointF lineStart = CustomPoint((float)Math.Round(line.positionX + line.pointA.X, 2), (float)Math.Round(line.positionY + line.pointA.Y, 2));
            PointF lineEnd = CustomPoint((float)Math.Round(line.positionX + line.pointB.X, 2), (float)Math.Round(line.positionY + line.pointB.Y, 2));

            bool isStartOnLine = false;
            // A segment endpoint counts as on the cut line when it is strictly within 10 units of
            // either cut-line end on both axes, e.g. pA (100,100) against lineStart (105,92) gives
            // differences 5 and 8 and passes; otherwise GetPointIsInLine decides with the same
            // tolerance of 10.
            if ((Math.Abs(pA.X - lineStart.X) < 10 && Math.Abs(pA.Y - lineStart.Y) < 10)
                || (Math.Abs(pA.X - lineEnd.X) < 10 && Math.Abs(pA.Y - lineEnd.Y) < 10))
            {
                isStartOnLine = true;
            }
            else
            {
                isStartOnLine = GetPointIsInLine(pA, lineStart, lineEnd, 10);
            }

            bool isEndOnLine = false;
            if ((Math.Abs(pB.X - lineStart.X) < 10 && Math.Abs(pB.Y - lineStart.Y) < 10)
                || (Math.Abs(pB.X - lineEnd.X) < 10 && Math.Abs(pB.Y - lineEnd.Y) < 10))
            {
                isEndOnLine = true;
            }
            else
            {
                isEndOnLine = GetPointIsInLine(pB, lineStart, lineEnd, 10);
            }

            countD++;
            // Both segment endpoints must pass, so a segment that touches the cut line at only one
            // end does not match.
            return isStartOnLine && isEndOnLine;
        };

        /// <summary>
        /// 判断已切割的线是否在两点构成的线的边框范围内
        /// </summary>
        public static Func<CutAlreadyInfo, PointF, PointF, int, double, bool> contPointMargin = (line, pA, pB, cutStatus, range) =>
        {
            // Uses the same status-2 rule and absolute-endpoint construction as contPoint, but the
            // geometry test is LineInArea with a caller-given range, taking the segment points
            // first and the cut-line points second.
            if (cutStatus == 2)
            {
                PointF lineStart = CustomPoint((float)Math.Round(line.positionX + line.pointA.X, 2), (float)Math.Round(line.positionY + line.pointA.Y, 2));
                PointF lineEnd = CustomPoint((float)Math.Round(line.positionX + line.pointB.X, 2), (float)Math.Round(line.positionY + line.pointB.Y, 2));
                return LineInArea(pA, pB, lineStart, lineEnd, range);
            }
            return false;
        };

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_cutTempAlreadyCNCLineList"></param>
        /// <param name="_item"></param>
        /// <param name="_pointX"></param>
        /// <param name="_pointY"></param>
        public CutLineManager(List<CutAlreadyInfo> _cutTempAlreadyCNCLineList, ContourInfo _item, float _pointX, float _pointY)
        {
            this._cutTempAlreadyCNCLineList = _cutTempAlreadyCNCLineList;
            this.item = _item;
            this.pointX = (float)Math.Round(_pointX, 2);
            this.pointY = (float)Math.Round(_pointY, 2);
        }

        /// <summary>
        /// 重叠相同的线集合
        /// </summary>
        /// <returns></returns>
        public List<CutAlreadyInfo> SameCutLinesList()
        {
            // Absolute segment endpoints; each cut line is then tested with its own CutStatus, and
            // an empty list is returned when none match.
            PointF pA = CustomPoint((float)Math.Round(pointX + item.PointStart_X, 2), (float)Math.Round(pointY + item.PointStart_Y, 2));
            PointF pB = CustomPoint((float)Math.Round(pointX + item.PointEnd_X, 2), (float)Math.Round(pointY + item.PointEnd_Y, 2));
            return _cutTempAlreadyCNCLineList.Where(a => contPoint(a, pA, pB, a.CutStatus)).ToList<CutAlreadyInfo>();
        }

        /// <summary>
        /// 重叠相同的线集合，并且在边框里面的线
        /// </summary>
        /// <returns></returns>
        public List<CutAlreadyInfo> SameCutMarginLinesList()
        {
            PointF pA = CustomPoint((float)Math.Round(pointX + item.PointStart_X, 2), (float)Math.Round(pointY + item.PointStart_Y, 2));
            PointF pB = CustomPoint((float)Math.Round(pointX + item.PointEnd_X, 2), (float)Math.Round(pointY + item.PointEnd_Y, 2));
            // The tolerance is twice the configured margin border plus 10, e.g. marginBorder 5
            // gives 20.
            float range = Convert.ToSingle(DataPool.ConfigData.BasicConfig.marginBorder * 2 + 10);
            return _cutTempAlreadyCNCLineList.Where(a => contPointMargin(a, pA, pB, a.CutStatus, range)).ToList<CutAlreadyInfo>();
        }

        /// <summary>
        /// 线是否在同一线上
        /// </summary>
        /// <param name="_startPoint"></param>
        /// <param name="_endPoint"></param>
        /// <param name="_PointA"></param>
        /// <param name="_PointB"></param>
        /// <param name="range"></param>
        /// <returns></returns>
        public static bool LineInArea(PointF _startPoint, PointF _endPoint, PointF _PointA, PointF _PointB, double range)
        {
            // When called from contPointMargin, _PointA/_PointB are the cut line and
            // _startPoint/_endPoint are the segment.
            double? pSlope = GetSlope(_PointA, _PointB);//获取被判断的两个点的直线斜率
            // Nullable comparison below: two null slopes count as equal, otherwise the values must
            // match exactly, so lines that are only nearly parallel return false.
            double? cSlope = GetSlope(_startPoint, _endPoint);
            //计算两条线斜率相同 平行
            if (cSlope == pSlope)
            {
                // pc is found from the cut line's first point and the segment start, and cc from
                // its second point and the segment end.
                PointF pc = new PointF(0, 0);
                PointF cc = new PointF(0, 0);
                //获取平行直线上垂直的点的坐标
                GetProjectivePoint(_PointA, pSlope, _startPoint, ref pc);
                GetProjectivePoint(_PointB, pSlope, _endPoint, ref cc);
                //计算两直线的距离  两直线间的距离不大于 range 则认为在同一条直线上  否则则不在同一条直线上
                if (Math.Sqrt(Math.Pow((double)(_startPoint.X - pc.X), 2) + Math.Pow(_startPoint.Y - pc.Y, 2)) <= range)
                {
                    // Once the segment start is within range of pc, both projected points must
                    // also pass OnLine against the cut line with the same range; if either one
                    // fails, the result is false.
                    bool isOnLineFirst = OnLine(_PointA, _PointB, pc, range);
                    bool isOnLineSecond = false;
                    isOnLineSecond = OnLine(_PointA, _PointB, cc, range);
                    if (isOnLineFirst && isOnLineSecond)
                    {
                        countD++;
                        return true;
                    }
                    countD++;
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 判断某个切割点是否在余料框内
        /// </summary>
        /// <param name="pCut"></param>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        /// <returns></returns>
        public static bool PointInArea(Point pCut, PointF startPoint, PointF endPoint)
        {
            // Builds a band around the segment from startPoint to endPoint and reports whether
            // pCut falls inside it.
            GraphicsPath gp = new GraphicsPath();
            Region re = new Region();
            PointF vertical;
            //移动量
            float movelength;
            vertical = GetUnitVec(startPoint, endPoint);
            //竖直方向的单位向量
            vertical = GetVertical_UnitVec(vertical);
            //计算方向垂直单位向量
            PointF horizontal = new PointF(vertical.X * -1, vertical.Y * -1);
            //移动量
            movelength = Convert.ToSingle(DataPool.ConfigData.BasicConfig.marginBorder * 2);

            // Each end is moved by twice the margin border to both sides, and Point.Ceiling rounds
            // every coordinate up to a whole unit, e.g. 12.1 becomes 13.
            Point startAP = Point.Ceiling(VerticalMovePoint(startPoint, movelength, horizontal));
            Point startBP = Point.Ceiling(VerticalMovePoint(startPoint, movelength, vertical));

            Point endAP = Point.Ceiling(VerticalMovePoint(endPoint, movelength, horizontal));
            Point endBP = Point.Ceiling(VerticalMovePoint(endPoint, movelength, vertical));

            // Corners are listed start side first and end side second, with the side order swapped
            // between them, so the polygon traces the band's outline instead of crossing itself.
            Point[] curvePoints = { startBP, startAP, endAP, endBP };

            gp.Reset();
            // A new Region is infinite, so it is emptied before the union; without this, IsVisible
            // would be true for every point.
            re.MakeEmpty();
            gp.AddPolygon(curvePoints);
            re.Union(gp);
            return re.IsVisible(pCut);
        }
    }
}
