using DataCutting.Entity.DataModel;
using System;
using System.Drawing;

namespace Utility.Algorithm
{
    /// <summary>
    /// Plane geometry shared by the cut-line managers: points, slopes, unit vectors, projection of a
    /// point onto a line and the tests whether a point lies on a segment. Coordinates are floats as
    /// in the recorded cut lines; lengths and tolerances are in the same unit.
    /// </summary>
    public abstract class LineManager
    {
        /// <summary>
        /// The machine configuration the managers read their margins from (DataPool.ConfigData).
        /// </summary>
        protected static ConfigInfo ConfigData => DataPool.ConfigData;

        public static PointF CustomPoint(float x, float y)
        {
            return new PointF(x, y);
        }

        /// <summary>
        /// Whether pf lies on the segment p1-p2: the two distances from pf to the ends add up to the
        /// segment length within range. A point equal to either end, or a segment of zero length,
        /// counts as on the line.
        /// </summary>
        public static bool GetPointIsInLine(PointF pf, PointF p1, PointF p2, double range)
        {
            if (p1 == p2 || p1 == pf || p2 == pf)
            {
                return true;
            }
            double v0 = Distance(p1, p2);
            double v1 = Distance(p1, pf);
            double v3 = Distance(pf, p2);
            return Math.Abs(v0 - v1 - v3) <= range;
        }

        /// <summary>
        /// The slope dy/dx of the line through a and b, or null for a vertical line (equal x).
        /// </summary>
        public static double? GetSlope(PointF a, PointF b)
        {
            if (a.X == b.X)
            {
                return null;
            }
            return (double)(b.Y - a.Y) / (b.X - a.X);
        }

        /// <summary>
        /// The foot of the perpendicular from point onto the line through linePoint with the given
        /// slope (null: vertical line), written to projective.
        /// </summary>
        public static void GetProjectivePoint(PointF linePoint, double? slope, PointF point, ref PointF projective)
        {
            if (slope == null)
            {
                projective = new PointF(linePoint.X, point.Y);
                return;
            }
            double k = slope.Value;
            if (k == 0.0)
            {
                projective = new PointF(point.X, linePoint.Y);
                return;
            }
            // Line: y = k (x - x0) + y0; the perpendicular through point has slope -1/k.
            double x = (k * k * linePoint.X + k * (point.Y - linePoint.Y) + point.X) / (k * k + 1.0);
            double y = k * (x - linePoint.X) + linePoint.Y;
            projective = new PointF((float)x, (float)y);
        }

        /// <summary>
        /// Whether point lies within the extent of segment a-b, widened by range on every side. It
        /// is meant for a point already known to be on (or projected onto) the line through a, b.
        /// </summary>
        public static bool OnLine(PointF a, PointF b, PointF point, double range)
        {
            return point.X >= Math.Min(a.X, b.X) - range && point.X <= Math.Max(a.X, b.X) + range
                && point.Y >= Math.Min(a.Y, b.Y) - range && point.Y <= Math.Max(a.Y, b.Y) + range;
        }

        /// <summary>
        /// OnLine with the cut margin as the widening.
        /// </summary>
        public static bool OnLineMargin(PointF a, PointF b, PointF point, double margin)
        {
            return OnLine(a, b, point, margin);
        }

        /// <summary>
        /// The unit vector pointing from start to end; (0, 0) when both are the same point.
        /// </summary>
        public static PointF GetUnitVec(PointF start, PointF end)
        {
            double length = Distance(start, end);
            if (length == 0.0)
            {
                return new PointF(0f, 0f);
            }
            return new PointF((float)((end.X - start.X) / length), (float)((end.Y - start.Y) / length));
        }

        /// <summary>
        /// The given unit vector turned by 90 degrees: (x, y) gives (-y, x).
        /// </summary>
        public static PointF GetVertical_UnitVec(PointF unitVector)
        {
            return new PointF(-unitVector.Y, unitVector.X);
        }

        /// <summary>
        /// point moved by length along the unit vector direction.
        /// </summary>
        public static PointF VerticalMovePoint(PointF point, float length, PointF direction)
        {
            return new PointF(point.X + direction.X * length, point.Y + direction.Y * length);
        }

        private static double Distance(PointF a, PointF b)
        {
            double dx = b.X - a.X;
            double dy = b.Y - a.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }
    }
}
