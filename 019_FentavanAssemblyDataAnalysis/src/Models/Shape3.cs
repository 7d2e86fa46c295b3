/*
 * Models a planar polygon kept both as a closed list of Line3D edges and as a deduplicated list of
 * vertices, plus the plane through them as a unit normal and an offset d. Assigning either list
 * rebuilds the other and then recomputes the plane, so Normal and d match Points only through
 * those setters and constructors. The static routines all work against that plane: IsCoplanar
 * measures point distance to it, GetIntersectPoint finds where a segment crosses it, Contains
 * counts ray crossings within it, and the GetDistance overloads combine a perpendicular offset
 * with the nearest in-plane edge distance. Transforms build new shapes from JSON-copied edges, so
 * the source shape's lines are not modified.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.AssemblyDataAnalysis.Models {
    public class Shape3 {
        List<Line3D> _lines;
        List<Point3D> _points;
        public List<Line3D> Lines {
            get => _lines;
            set => SetLines(value);
        }
        public List<Point3D> Points {
            get => _points;
            set => SetPoints(value);
        }

        /// <summary>
        /// d is the plane offset: every point p on the plane satisfies Dot(p, Normal) = d.
        /// </summary>
        public double d;
        Vector3 _normal;
        /// <summary>
        /// Leaves Points null and the plane unset until Lines or Points is assigned; the
        /// plane-based methods need one of them first.
        /// </summary>
        public Shape3() {
            _lines = new List<Line3D>();
        }
        public Shape3(List<Line3D> lines) {
            SetLines(lines);
        }
        public Shape3(List<Point3D> points) {
            SetPoints(points);
        }
        /// <summary>
        /// Setting lines derives the vertices from them, and that step also recomputes the plane.
        /// </summary>
        void SetLines(List<Line3D> lines) {
            _lines = lines;
            SetPoints();
        }
        /// <summary>
        /// Edges must be rebuilt before GetPlan runs, so the shape is consistent once this returns.
        /// </summary>
        void SetPoints(List<Point3D> points) {
            _points = points;
            SetLines();
            GetPlan();
        }

        public void SetLines() {
            _lines = GetLine3D(_points);
        }
        public void SetPoints() {
            _points = GetPoint3D(_lines);
            GetPlan();
        }
        void GetPlan() {
            // Takes the closing edge direction (last point to first) and the first edge direction,
            // so at least two points are needed. If the two point the same way after rounding to 2
            // decimals, points[0] lies on a straight run, and the edge from points[2] to points[3]
            // is used instead, which needs four points.
            var xy = _points[0] - _points[_points.Count - 1];
            var xy1 = _points[1] - _points[0];
            if (Vector3.Round(xy.normalize, 2) == Vector3.Round(xy1.normalize, 2)) {
                xy1 = _points[3] - _points[2];
            }
            _normal = Vector3.Cross(xy, xy1).normalize;
            // d is the projection of points[0] onto the unit normal; for a shape in the plane z =
            // 5 with normal (0,0,±1), d is ±5.
            d = Vector3.Dot(_points[0], _normal);
        }
        public static List<Line3D> GetLine3D(List<Point3D> points) {
            var lines = new List<Line3D>();
            // Pairs each point with the next and wraps the last back to the first, closing the
            // polygon. Pairs that are equal after rounding to one decimal produce no edge, so
            // repeated points shrink the list and a single point yields no edges.
            for (var i = 0; i < points.Count; i++) {
                var j = i + 1;
                if (j == points.Count) j = 0;
                if (Point3D.Round(points[i], 1) != Point3D.Round(points[j], 1))
                    lines.Add(new Line3D(points[i], points[j]));
            }
            return lines;
        }
        public static List<Point3D> GetPoint3D(List<Line3D> line3s) {
            var points = new List<Point3D>();
            line3s.ForEach(o => {
                o.GetPoint().ForEach(p => {
                    // IndexOf matches through Equals(object) and therefore Point3D ==, so shared
                    // endpoints of adjacent edges appear once, in order of first appearance.
                    if (points.IndexOf(p) == -1)
                        points.Add(p);
                });
            });
            return points;
        }
        public Vector3 Normal {
            get => _normal;
        }
        public static bool IsCoplanar(Shape3 shape) {
            var points = shape._points;
            // Shapes with three or fewer points pass. Otherwise each point must be within 0.0001
            // of the stored plane, so the result depends on Normal and d being current.
            if (points.Count > 3) {
                foreach (var point in points) {
                    if (System.Math.Abs(Vector3.Dot(point, shape.Normal) - shape.d) > 0.0001) {
                        return false;
                    }
                }
            }
            return true;
        }

        #region 图形变换
        public Shape3 Trans(Transform transform) => Trans(new Point3D(), transform);
        public Shape3 Trans(Point3D center, Transform transform) {
            return Trans(this, center, transform);
        }
        public Shape3 Trans(Shape3 shape, Transform transform) {
            // This instance overload works on the shape argument, not on this: it copies that
            // shape's lines, builds a new shape and transforms the copy about a fresh Point3D()
            // centre.
            var lines = JsonConvert.DeserializeObject<List<Line3D>>(JsonConvert.SerializeObject(shape.Lines));
            var newShape = new Shape3(lines);
            return newShape.Trans(transform);
        }
        /// <summary>
        /// 图形变换
        /// </summary>
        public static Shape3 Trans(Shape3 shape, Point3D center, Transform transform) {
            // The JSON round trip produces independent Line3D and Point3D objects, so the edits
            // below do not reach the source shape's lines.
            var lines = JsonConvert.DeserializeObject<List<Line3D>>(JsonConvert.SerializeObject(shape.Lines));
            foreach (var line in lines) {
                line.Start = Point3D.Trans(line.Start, center, transform);
                line.End = Point3D.Trans(line.End, center, transform);
                // Start, End and Center are each moved about the same centre so the line's points
                // stay consistent with one another.
                line.Center = Point3D.Trans(line.Center, center, transform);
            }
            // The constructor re-derives the vertices and plane from the moved lines.
            var _shape = new Shape3(lines);
            _shape.GetPlan();
            return _shape;
        }
        #endregion

        #region 各种计算
        /// <summary>
        /// 获取两个图形的距离
        /// </summary>
        public static DistanceInfo GetDistance(Shape3 shape1, Shape3 shape2) {
            DistanceInfo distance = null;
            DistanceInfo distance2 = null;
            foreach (var line in shape1.Lines) {
                distance2 = GetDistance(line.Start, line.End, shape2);
                // Keeps the smallest distance; a new candidate replaces the current one only when
                // it is smaller by more than 1e-12, so ties keep the earlier result.
                if (distance == null || (distance.Distance - distance2.Distance) > 1e-12) {
                    distance = distance2;
                }
            }
            foreach (var line in shape2.Lines) {
                // Measures each edge of shape2 against shape1 as well, and passes each result
                // through Transfer before comparing it.
                distance2 = GetDistance(line.Start, line.End, shape1).Transfer();
                if (distance == null || (distance.Distance - distance2.Distance) > 1e-12) {
                    distance = distance2;
                }
            }
            // When neither shape has edges, an empty DistanceInfo is returned.
            if (distance == null) {
                distance = new DistanceInfo();
            }
            return distance;
        }
        /// <summary>
        /// 计算图形距离
        /// </summary>
        public static DistanceInfo GetDistance(Point3D start, Point3D end, Shape3 shape) {
            var result = new DistanceInfo();
            // Works on copies a and b, because they are shifted and rounded in place below.
            var a = new Point3D(start.X, start.Y, start.Z);
            var b = new Point3D(end.X, end.Y, end.Z);
            // A segment that touches the shape returns the default DistanceInfo.
            if (!IsIntersect(a, b, shape)) {
                var distance1 = new DistanceInfo();
                var distance2 = new DistanceInfo();
                var line = new Line3D(a, b);
                if (IsParallel(a, b, shape)) {
                    // delat is the signed offset from a to the plane along the normal, with both
                    // vectors rounded to 2 decimals first.
                    var delat = Vector3.Dot(Vector3.Round(shape.Points[0] - a, 2), Vector3.Round(shape.Normal, 2));
                    distance1.Distance = System.Math.Abs(delat);
                    if (distance1.Distance > 0.0001) {
                        // Dividing by −|delat| gives a unit direction opposite to the offset's
                        // sign: delat = 3 gives −Normal and delat = −3 gives +Normal.
                        distance1.Direction = shape.Normal * delat / (-distance1.Distance);
                        var v = distance1.Direction.normalize * distance1.Distance;
                        // Subtracting direction × distance moves both endpoints onto the plane.
                        // With delat = 3 the shift is +3·Normal, then each coordinate is rounded
                        // to one decimal.
                        a -= v;
                        b -= v;
                        a.Round(1);
                        b.Round(1);
                        // If the projected segment hits the shape, the perpendicular gap alone is
                        // the distance.
                        if (IsIntersect(a, b, shape)) {
                            return distance1;
                        }
                    } else {
                        distance1.Direction = shape.Normal * -1;
                    }
                }
                line = new Line3D(a, b);
                var tmp = new DistanceInfo();
                // A segment lying in the plane is measured only against the edges. Otherwise the
                // search starts from the nearer endpoint-to-shape distance.
                if (IsCoplanar(a, b, shape)) {
                    distance2 = null;
                } else {
                    distance2 = DistanceInfo.Min(GetDistance(a, shape), GetDistance(b, shape));
                }
                foreach (var s_line in shape.Lines) {
                    // An exception from Line3D.GetDistance is written to the console, and that
                    // edge is left out of the minimum.
                    try {
                        tmp = Line3D.GetDistance(line, s_line);
                        if (distance2 == null || (distance2.Distance - tmp.Distance) > 1e-12) {
                            distance2 = tmp;
                        }
                    } catch (Exception e) {
                        Console.WriteLine(e.Message);
                    }
                }
                // Perpendicular and in-plane parts are combined as sides of a right triangle: 3
                // and 4 give 5. The direction is the normalized sum of the two parts, each
                // weighted by its length.
                result.Distance = System.Math.Sqrt((double)((distance1.Distance * distance1.Distance) + (double)(distance2.Distance * distance2.Distance)));
                result.Direction = ((distance2.Direction * distance2.Distance) + (distance1.Direction * distance1.Distance)).normalize;
            }
            return result;
        }
        /// <summary>
        /// 线是否在图形内
        /// </summary>
        public static bool IsIntersect(Point3D start, Point3D end, Shape3 shape) {
            // With no crossing point, the segment can still touch the shape only by lying in its
            // plane, either with an endpoint inside or by crossing one of its edges.
            if (GetIntersectPoint(start, end, shape) == null) {
                if (IsCoplanar(start, end, shape)) {
                    if (Contains(start, shape) || Contains(end, shape)) {
                        return true;
                    }
                    foreach (var line in shape.Lines) {
                        if (Line3D.IsIntersect(start, end, line)) {
                            return true;
                        }
                    }
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// 计算线与图形相交后获取的线段(具有相交线段),
        /// 包括线段端点不相交，但另外两个端点都存在于线段的情况
        /// </summary>
        public static List<Intersection> GetIntersectPoint(Line3D line, Shape3 shape, bool ignore = false) {
            var result = new List<Intersection>();
            Point3D tmp = null;
            // Walks consecutive point pairs from line.GetPoint() and tests each sub-segment,
            // passing new Point3D objects made by operator +, so the callee never receives the
            // line's own points.
            foreach (var point in line.GetPoint()) {
                if ((object)tmp != null) {
                    var point1 = GetIntersectPoint(tmp + new Vector3(), point + new Vector3(), shape, ignore);
                    if (point1 != null) result.Add(point1);
                }
                tmp = point;
            }
            return result;
        }
        public static Intersection GetIntersectPoint(Point3D start, Point3D end, Shape3 shape, bool ignore = false) {
            var V1 = end - start;
            var point = start;
            var point1 = end;
            // A direction within 0.0001 of perpendicular to the normal counts as parallel to the
            // plane, and no single crossing point is returned.
            if (System.Math.Abs(Vector3.Dot(V1.normalize, shape.Normal)) > 0.0001) {
                var o = shape.Points[0];
                // k is the distance along the unit direction from start to the plane. For start
                // (0,0,−2), end (0,0,2) and the plane z = 0 with normal (0,0,1), k = 2/1 = 2, so
                // point2 = (0,0,0).
                var k = (decimal)Vector3.Dot(o - start, shape.Normal) / (decimal)Vector3.Dot(V1.normalize, shape.Normal);
                var point2 = start + (V1.normalize * k);
                if (ignore) {
                    // With ignore set, a hit that rounds onto either endpoint is not reported.
                    if (Point3D.Round(point2) == Point3D.Round(start) || Point3D.Round(point2) == Point3D.Round(end))
                        return null;//忽略端点
                }
                // For segments longer than 100000, the start used in the on-segment check is
                // replaced by the hit when the two agree after rounding to whole numbers, with or
                // without a 0.5 shift. Shorter segments instead snap the hit to an endpoint it
                // rounds onto.
                if (V1.Magnitude > 100000) {
                    if (Point3D.Round(point2 + 0.5, 0) == Point3D.Round(start + 0.5, 0) || Point3D.Round(point2, 0) == Point3D.Round(start, 0)) {
                        point = point2;
                    }
                } else if (Point3D.Round(point2) == Point3D.Round(start)) {
                    point2 = start;
                } else if (Point3D.Round(point2) == Point3D.Round(end)) {
                    point2 = end;
                }
                // The plane hit counts only if it lies on the segment and inside or on the
                // polygon.
                if (Line3D.IsOnline(point2, point, point1) && Contains(point2, shape)) {
                    var intersection = new Intersection(point2);

                    // When the hit lies on a polygon edge, it first snaps to a nearby edge
                    // endpoint, then the edge's other endpoints are added as copies; with ignore
                    // set, a hit on the outline is rejected.
                    foreach (var line in shape.Lines) {
                        if (Point3D.Round(point2) == Point3D.Round(line.Start)) {
                            point2 = line.Start;
                        } else if (Point3D.Round(point2) == Point3D.Round(line.End)) {
                            point2 = line.End;
                        }
                        if (Line3D.IsOnline(point2, line)) {
                            if (ignore) {
                                return null;//忽略轮廓边上的点
                            }
                            if (Point3D.Round(point2) != Point3D.Round(line.Start))
                                intersection.Points.Add(line.Start + new Vector3());
                            if (Point3D.Round(point2) != Point3D.Round(line.End))
                                intersection.Points.Add(line.End + new Vector3());
                        }
                    }
                    return intersection;
                }
                return null;
            } else {
                return null;
            }
        }
        /// <summary>
        /// 计算点与图形的的距离,以及方向
        /// </summary>
        public static DistanceInfo GetDistance(Point3D point, Shape3 shape) {
            var a = new Point3D(point.X, point.Y, point.Z);
            var result = new DistanceInfo();
            // A point inside or on the polygon has the default DistanceInfo, as in the segment
            // version.
            if (!Contains(a, shape)) {
                var distance = new DistanceInfo();
                DistanceInfo tmpDis = null;
                var O = shape.Points[0];
                // Same signed perpendicular offset and direction rule as the segment overload; the
                // point is then moved onto the plane and rounded to five decimals.
                var delat = Vector3.Dot(Vector3.Round(O - a, 2), Vector3.Round(shape.Normal, 2));
                distance.Distance = System.Math.Abs(delat);
                if (distance.Distance > 0.0001) {
                    distance.Direction = (shape.Normal) * delat / (-distance.Distance);
                    a -= distance.Direction.normalize * distance.Distance;
                    a.Round(5);
                    // When the foot of the perpendicular falls inside, the perpendicular gap is
                    // the whole distance.
                    if (Contains(a, shape)) {
                        return distance;
                    }
                } else {
                    distance.Direction = (shape.Normal) * -1;
                }
                DistanceInfo tmpDistance = new DistanceInfo();
                // Otherwise the nearest edge supplies the in-plane part, with the same 1e-12
                // replacement rule.
                foreach (var line in shape.Lines) {
                    tmpDistance = Line3D.GetDistance(a, line);
                    if (tmpDis == null || (tmpDis.Distance - tmpDistance.Distance) > 1e-12) {
                        tmpDis = tmpDistance;
                    }
                }
                // Squares and sums in decimal before taking the root, giving the same
                // right-triangle combination as the segment overload.
                result.Distance = System.Math.Sqrt((double)((decimal)distance.Distance * (decimal)distance.Distance + (decimal)tmpDis.Distance * (decimal)tmpDis.Distance));
                result.Direction = ((tmpDis.Direction * tmpDis.Distance) + (distance.Direction * distance.Distance)).normalize;
            }
            return result;
        }
        /// <summary>
        /// 点是否在轮廓内或轮廓上
        /// </summary>
        public static bool Contains(Point3D point, Shape3 shape) {
            // A vertex counts as contained, and any point off the plane does not.
            if (!shape.Points.Contains(point)) {
                if (!IsCoplanar(point, shape)) {
                    return false;
                }
                // Casts a ray from the point toward the first edge's end; v2 lies in the plane,
                // perpendicular to that ray, and the sign of a dot product with v2 tells which
                // side of the ray a point is on.
                var XY = shape.Lines[0].End - point;//点为起始点的射线方向
                var v2 = Vector3.Cross(XY.normalize, shape.Normal);
                double count = 0;
                Point3D start = null;
                Point3D end = null;
                int sign = 0;
                foreach (var line in shape.Lines) {
                    // A point lying on any edge counts as contained.
                    if (Line3D.IsOnline(point, line))
                        return true;
                    Point3D point0 = null;
                    foreach (var point1 in line.GetPoint()) {
                        if ((object)point0 != null) {
                            var V1 = point0 - point;
                            var V2 = point1 - point;
                            var o = (Vector3.Dot(V1.normalize, v2.normalize));
                            var i = (Vector3.Dot(V2.normalize, v2.normalize));
                            // A product at or below 1e-6 means the sub-segment's ends lie on
                            // opposite sides of the ray's line, or one end touches it.
                            if (o * i <= 0.000001) {//线段有相交，相交点在a的+-方向或在point0,point1的中点
                                // The ray is stood in for by a segment reaching 1e8 units past the
                                // first edge's end, and the crossing is taken with that.
                                var pointA = Line3D.GetIntersectPoint(point + new Vector3(), shape.Lines[0].End + (XY.normalize * 100000000), point0 + new Vector3(), point1 + new Vector3());
                                if (pointA != null) {
                                    var point2 = pointA.Point;
                                    // When one end of the sub-segment lies along the ray
                                    // direction, the ray passes through a vertex, so it is counted
                                    // by halves; an edge with both ends along the ray adds
                                    // nothing.
                                    if (Vector3.Round(V1.normalize, 5) == Vector3.Round(XY.normalize, 5) || Vector3.Round(V2.normalize, 5) == Vector3.Round(XY.normalize, 5)) {//端点S在线段或相交或在线段本体内
                                        if (Vector3.Round(V1.normalize, 5) != Vector3.Round(XY.normalize, 5) || Vector3.Round(V2.normalize, 5) != Vector3.Round(XY.normalize, 5)) {//线段与S端点相连
                                            // sign1 records the side on which the sub-segment's
                                            // far end lies: 1 for positive, 2 for negative, 0 if
                                            // neither passes 1e-5.
                                            var sign1 = 0;
                                            if (o > 0.00001 || i > 0.00001) {
                                                sign1 = 1;
                                            } else if (o < -0.00001 || i < -0.00001) {
                                                sign1 = 2;
                                            }
                                            if (Vector3.Round(V1.normalize, 5) == Vector3.Round(XY.normalize, 5)) {//线相交
                                                // Two edges meeting at a vertex on the ray add 0.5
                                                // each when they leave on opposite sides (a real
                                                // crossing, total 1). When they stay on one side,
                                                // the second subtracts 0.5 (a graze, total 0).
                                                if ((object)start == null || (start == point0 && sign != sign1)) {
                                                    count += 0.5;
                                                } else {
                                                    count -= 0.5;
                                                }
                                                start = point0;
                                                end = point1;
                                            } else {
                                                if ((object)start == null || end == point0) {
                                                    count += 0.5;
                                                } else {
                                                    count -= 0.5;
                                                }
                                                start = point1;
                                                end = point0;
                                            }
                                            sign = sign1;
                                        }
                                    } else {
                                        // A crossing through the middle of an edge counts one
                                        // whole crossing and clears the vertex tracking.
                                        start = null;
                                        end = null;
                                        count++;
                                    }
                                }
                            }
                        }
                        point0 = point1;
                    }
                }
                // An even crossing count means the point is outside; for example, a single
                // crossing of a triangle's edge gives 1, which counts as inside.
                if (count % 2 == 0) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 线是否与图形平行
        /// </summary>
        public static bool IsParallel(Vector3 start, Vector3 end, Shape3 shape) {
            // The segment is parallel when its direction, rounded to 2 decimals, has a dot product
            // of at most 0.0001 with the normal; Point3D arguments reach these Vector3 parameters
            // through the implicit conversion.
            if (System.Math.Abs(Vector3.Dot(Vector3.Round(end - start, 2), shape.Normal)) > 0.0001)
                return false;
            return true;
        }
        /// <summary>
        /// 线段是否与图形在同一平面
        /// </summary>
        public static bool IsCoplanar(Vector3 start, Vector3 end, Shape3 shape) {
            // A segment lies in the shape's plane only when both of its endpoints do.
            if (!IsCoplanar(start, shape) || !IsCoplanar(end, shape))
                return false;
            return true;
        }
        /// <summary>
        /// 点是否与图形在同一平面
        /// </summary>
        public static bool IsCoplanar(Vector3 point, Shape3 shape) {
            // This tests the distance to the plane: p·normal − d must be within 0.0001, the same
            // tolerance the whole-shape test uses.
            if (System.Math.Abs(Vector3.Dot(point, shape.Normal) - shape.d) > 0.0001)
                return false;
            return true;
        }

        #endregion
    }
}
