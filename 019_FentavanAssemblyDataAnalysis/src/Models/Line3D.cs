/*
 * Models a contour edge, either a straight segment or an arc given by its bulge, and answers
 * geometric queries about it. Each query first turns the edge into a polyline with GetPoint, which
 * places arc points using ArcCenter. It then works chord by chord through SegmentDistance or
 * ClosestPoints. Results are exact for straight edges, but arcs are approximated by chords of
 * AngRad degrees. Tolerances are absolute: PRECISION for on-line and parallel tests, and ten times
 * that for crossings.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    /// <summary>
    /// 轮廓线：直线或圆弧。圆弧由起点、终点、圆心和凸度(SBulgeValue，tan(圆心角/4)，逆时针为正)给出，
    /// 直线的圆心取起点。AngRad 为圆弧离散成折线时每段的角度(度)。
    /// </summary>
    public class Line3D
    {
        /// <summary>
        /// 判断重合、相交的距离容差
        /// </summary>
        public const double PRECISION = 0.0001;

        public Point3D Start { get; set; } = new Point3D();
        public Point3D End { get; set; } = new Point3D();
        public Point3D Center { get; set; } = new Point3D();
        public bool SBulgeSpecified { get; set; }
        public double SBulgeValue { get; set; }
        /// <summary>
        /// GetPoint falls back to 10 degrees when this is zero or negative.
        /// </summary>
        public double AngRad { get; set; } = 10;

        public Line3D()
        {
        }

        public Line3D(Point3D start, Point3D end)
        {
            Start = start;
            End = end;
            Center = start;
        }

        public Line3D(Point3D center, Point3D start, Point3D end, bool sBulgeSpecified, double sBulgeValue, double angRad = 10)
        {
            Center = center;
            Start = start;
            End = end;
            SBulgeSpecified = sBulgeSpecified;
            SBulgeValue = sBulgeValue;
            AngRad = angRad;
        }

        /// <summary>
        /// 起点指向终点的单位向量
        /// </summary>
        [JsonIgnore]
        public Vector3 Direction => (End - Start).normalize;

        /// <summary>
        /// A bulge that is unset or within 1e-9 of zero makes the edge straight, so GetPoint
        /// returns only Start and End.
        /// </summary>
        [JsonIgnore]
        private bool IsArc => SBulgeSpecified && Math.Abs(SBulgeValue) > 1e-9;

        /// <summary>
        /// 线上的点：直线为两端点，圆弧按 AngRad 离散，首尾为起点和终点
        /// </summary>
        public List<Point3D> GetPoint()
        {
            var points = new List<Point3D> { Start };
            if (IsArc)
            {
                Vector3 center = ArcCenter(out Vector3 axis);
                // The sweep in degrees is 4·atan(|bulge|). For bulge 1 this gives 180, so count =
                // ceil(180/10) = 18: 17 inner points plus the two ends, 18 chords.
                double sweep = 4 * Math.Atan(Math.Abs(SBulgeValue)) * 180 / Math.PI;
                int count = (int)Math.Ceiling(sweep / (AngRad > 0 ? AngRad : 10));
                // The start radius vector is passed to Vector3.GetTransform with the axis and the
                // i-th fraction of the sweep, then offset from the center to give each inner
                // point.
                Vector3 radius = Start - (Point3D)center;
                for (int i = 1; i < count; i++)
                {
                    points.Add((Point3D)(center + Vector3.GetTransform(axis, sweep * i / count, radius)));
                }
            }
            points.Add(End);
            return points;
        }

        /// <summary>
        /// 圆弧的圆心和转轴(从起点转到终点)。圆心到两端等距时用 Center，否则按凸度在起点所在的 XY 平面上求
        /// </summary>
        private Vector3 ArcCenter(out Vector3 axis)
        {
            // A bulge magnitude above 1 means the sweep exceeds 180 degrees. The cross product of
            // the two radii then points against the direction of travel, so the axis is negated
            // below.
            bool bigArc = Math.Abs(SBulgeValue) > 1;
            // The cast to object makes this a reference null check that skips any overloaded
            // equality on Point3D.
            if ((object)Center != null)
            {
                Vector3 cs = Start - Center;
                Vector3 ce = End - Center;
                Vector3 normal = Vector3.Cross(cs, ce);
                // The stored Center is used only when the start radius is non-zero, the two radii
                // differ by less than 0.01, and the radii are not collinear. A 180-degree arc, or
                // coinciding endpoints, fails the last test and falls through to the bulge
                // formula.
                if (cs.Magnitude > PRECISION && Math.Abs(cs.Magnitude - ce.Magnitude) < 0.01 && normal.Magnitude > PRECISION * cs.Magnitude)
                {
                    axis = bigArc ? -normal.normalize : normal.normalize;
                    return Center.vector;
                }
            }
            // 凸度 b 时圆心在弦中垂线上，离弦中点 k*弦长/2，k=(1/b-b)/2
            double k = 0.5 * (1 / SBulgeValue - SBulgeValue);
            // The center computed this way lies in the plane z = Start.Z and ignores End.Z.
            var center = new Vector3(0.5 * (Start.X + End.X - k * (End.Y - Start.Y)), 0.5 * (Start.Y + End.Y + k * (End.X - Start.X)), Start.Z);
            // In this fallback the axis is ±Z, with its sign taken from the bulge.
            axis = new Vector3(0d, 0d, SBulgeValue > 0 ? 1d : -1d);
            return center;
        }

        /// <summary>
        /// 线段的变换
        /// </summary>
        public Line3D Trans(Point3D center, Transform transform)
        {
            // Returns a new line and leaves this one unchanged. A null Center is replaced by Start
            // before it is transformed, and the bulge and AngRad are copied as they are.
            return new Line3D(Point3D.Trans(Center ?? Start, center, transform), Point3D.Trans(Start, center, transform), Point3D.Trans(End, center, transform), SBulgeSpecified, SBulgeValue, AngRad);
        }

        /// <summary>
        /// 折线的各段
        /// </summary>
        private static IEnumerable<(Point3D, Point3D)> Segments(Line3D line)
        {
            // A straight edge yields one pair (Start, End); an arc yields one pair per chord from
            // GetPoint.
            var points = line.GetPoint();
            for (int i = 1; i < points.Count; i++)
            {
                yield return (points[i - 1], points[i]);
            }
        }

        /// <summary>
        /// 点是否在线上
        /// </summary>
        public static bool IsOnline(Point3D point, Line3D line)
        {
            // Arcs are tested against their chords, so a point on the true arc can miss. With
            // radius 100 and 10-degree chords, the mid-chord gap is 100·(1−cos 5°) ≈ 0.38, far
            // above PRECISION.
            return Segments(line).Any(s => IsOnline(point, s.Item1, s.Item2));
        }

        /// <summary>
        /// 点是否在线段 start-end 上
        /// </summary>
        public static bool IsOnline(Point3D point, Point3D start, Point3D end)
        {
            return SegmentDistance(point, start, end, out _) <= PRECISION;
        }

        /// <summary>
        /// 两线段是否平行(同向或反向)
        /// </summary>
        public static bool IsParallel(Point3D start1, Point3D end1, Point3D start2, Point3D end2)
        {
            // Compares unit directions, so the test is angular: the sine of the angle between them
            // must be below 1e-4. Opposite directions also count as parallel.
            return Vector3.Cross((end1 - start1).normalize, (end2 - start2).normalize).Magnitude < PRECISION;
        }

        /// <summary>
        /// 线段 start-end 是否与线相交
        /// </summary>
        public static bool IsIntersect(Point3D start, Point3D end, Line3D line)
        {
            return Segments(line).Any(s => GetIntersectPoint(start, end, s.Item1, s.Item2) != null);
        }

        /// <summary>
        /// 两线段的交点；不相交或平行时为 null。Points 为第二条线段上不与交点重合的端点
        /// </summary>
        public static Intersection GetIntersectPoint(Point3D start1, Point3D end1, Point3D start2, Point3D end2)
        {
            // Collinear segments that overlap also return null here, even though they share
            // points.
            if (IsParallel(start1, end1, start2, end2))
            {
                return null;
            }
            double distance = ClosestPoints(start1, end1, start2, end2, out Point3D point1, out Point3D point2);
            // A crossing is accepted when the two closest points lie within 0.001 of each other.
            if (distance > PRECISION * 10)
            {
                return null;
            }
            var intersection = new Intersection(point1);
            // Endpoints of the second segment that coincide with the crossing after rounding are
            // left out, so a crossing at start2 lists only end2.
            if (Point3D.Round(point1) != Point3D.Round(start2))
                intersection.Points.Add(start2 + new Vector3());
            if (Point3D.Round(point1) != Point3D.Round(end2))
                intersection.Points.Add(end2 + new Vector3());
            return intersection;
        }

        /// <summary>
        /// 两条线(含圆弧)的全部交点
        /// </summary>
        public static List<Intersection> GetIntersectPoint(Line3D line1, Line3D line2)
        {
            var result = new List<Intersection>();
            foreach (var s1 in Segments(line1))
            {
                foreach (var s2 in Segments(line2))
                {
                    var intersection = GetIntersectPoint(s1.Item1, s1.Item2, s2.Item1, s2.Item2);
                    // Neighbouring arc chords share a vertex, so a crossing there is found twice.
                    // Duplicates are removed by comparing points rounded to 3 places.
                    if (intersection != null && !result.Any(r => Point3D.Round(r.Point, 3) == Point3D.Round(intersection.Point, 3)))
                    {
                        result.Add(intersection);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 点到线的最短距离，方向由线指向点
        /// </summary>
        public static DistanceInfo GetDistance(Point3D point, Line3D line)
        {
            DistanceInfo result = null;
            foreach (var s in Segments(line))
            {
                double distance = SegmentDistance(point, s.Item1, s.Item2, out Point3D closest);
                // A later chord replaces the result only when it is closer by more than 1e-12, so
                // on ties the earliest chord wins.
                if (result == null || result.Distance - distance > 1e-12)
                {
                    // The direction runs from the closest point on the line to the given point.
                    result = new DistanceInfo(distance) { Direction = (point - closest).normalize };
                }
            }
            return result ?? new DistanceInfo();
        }

        /// <summary>
        /// 两线的最短距离，方向由 line2 指向 line1
        /// </summary>
        public static DistanceInfo GetDistance(Line3D line1, Line3D line2)
        {
            DistanceInfo result = null;
            foreach (var s1 in Segments(line1))
            {
                foreach (var s2 in Segments(line2))
                {
                    double distance = ClosestPoints(s1.Item1, s1.Item2, s2.Item1, s2.Item2, out Point3D point1, out Point3D point2);
                    if (result == null || result.Distance - distance > 1e-12)
                    {
                        // The direction runs from line2's closest point to line1's.
                        result = new DistanceInfo(distance) { Direction = (point1 - point2).normalize };
                    }
                }
            }
            return result ?? new DistanceInfo();
        }

        private static double SegmentDistance(Point3D point, Point3D start, Point3D end, out Point3D closest)
        {
            Vector3 d = end - start;
            // t is the projection of the point onto the segment as a fraction of its length. A
            // zero-length segment uses t = 0, so its start is the closest point.
            double t = d.Square > 0 ? Vector3.Dot(point - start, d) / d.Square : 0;
            // Example: for segment (0,0,0)–(10,0,0) and point (15,3,0), t = 1.5 is clamped to 1,
            // so the closest point is (10,0,0) and the distance is √34 ≈ 5.83.
            t = Math.Max(0, Math.Min(1, t));
            closest = start + d * t;
            return (point - closest).Magnitude;
        }

        /// <summary>
        /// 两线段上最近的一对点及其距离
        /// </summary>
        private static double ClosestPoints(Point3D p1, Point3D q1, Point3D p2, Point3D q2, out Point3D c1, out Point3D c2)
        {
            // s is the parameter along the first segment and t along the second, each clamped to
            // [0,1]. Squared lengths at or below 1e-12 mark a segment as a point.
            Vector3 d1 = q1 - p1;
            Vector3 d2 = q2 - p2;
            Vector3 r = p1 - p2;
            double a = d1.Square, e = d2.Square, f = Vector3.Dot(d2, r);
            double s, t;
            if (a <= 1e-12 && e <= 1e-12)
            {
                s = t = 0;
            }
            else if (a <= 1e-12)
            {
                s = 0;
                t = Math.Max(0, Math.Min(1, f / e));
            }
            else
            {
                double c = Vector3.Dot(d1, r);
                if (e <= 1e-12)
                {
                    t = 0;
                    s = Math.Max(0, Math.Min(1, -c / a));
                }
                else
                {
                    double b = Vector3.Dot(d1, d2);
                    double denom = a * e - b * b;
                    // When the segments are parallel and the denominator is near zero, s starts at
                    // 0 and t follows from it.
                    s = denom > 1e-12 ? Math.Max(0, Math.Min(1, (b * f - c * e) / denom)) : 0;
                    // Example: for (0,0,0)–(2,0,0) against (1,−1,1)–(1,1,1), the values are a = e
                    // = 4, b = 0, c = −2 and f = 2. This gives s = 0.5 and t = 0.5, closest points
                    // (1,0,0) and (1,0,1), and distance 1.
                    t = (b * s + f) / e;
                    // If t falls outside [0,1], it is clamped and s is recomputed for that fixed
                    // end of the second segment.
                    if (t < 0)
                    {
                        t = 0;
                        s = Math.Max(0, Math.Min(1, -c / a));
                    }
                    else if (t > 1)
                    {
                        t = 1;
                        s = Math.Max(0, Math.Min(1, (b - c) / a));
                    }
                }
            }
            c1 = p1 + d1 * s;
            c2 = p2 + d2 * t;
            return (c1 - c2).Magnitude;
        }
    }
}
