/*
 * Models a solid as a list of faces (Shape3) and answers distance, intersection and containment
 * questions between solids, faces, segments and points. The faces are the source of truth, and the
 * flat Lines and Points lists are rebuilt from them whenever faces are set or transformed. Boxes
 * and cylinders are made by extruding a base face along its normal into a prism. The prism's faces
 * are ordered base, top, then one side quad per base edge, and GetSplitPoints relies on that order
 * to cut a prism with reflex corners into pieces whose point sets feed the rough distance.
 * Distances start with a cheap projection test over 26 probe directions and may be refined with
 * exact face-to-face work on worker threads. SleepNewThread throttles and joins those threads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    /// <summary>
    /// A solid held as faces. _lines and _points are concatenations of every face's lines and
    /// points in face order, so a vertex shared by several faces appears once per face. _type is 1
    /// only for the cylinder constructor, and the distance code then works from _cylinder's axis
    /// and radius instead of the faceted points.
    /// </summary>
    public class ShapeGeometry
    {
        /// <summary>
        /// 编码
        /// </summary>
        private String _id;
        /// <summary>
        /// 几何体名字
        /// </summary>
        private String _name;
        /// <summary>
        /// 是否柱状体
        /// </summary>
        private int _type;
        /// <summary>
        /// Stays null until GetSplitPoints finds more than one piece. Each inner list is one
        /// piece's points: the start of every base edge, then the start of every top edge.
        /// GetDistanceRough uses the pieces instead of the whole point cloud when either geometry
        /// has them.
        /// </summary>
        public List<List<Point3D>> SplitPoints;
        /// <summary>
        /// 柱状体属性
        /// </summary>
        Cylinder _cylinder;
        /// <summary>
        /// 线数组
        /// </summary>
        private List<Line3D> _lines;
        /// <summary>
        /// 点数组
        /// </summary>
        private List<Point3D> _points;
        /// <summary>
        /// 面数组
        /// </summary>
        private List<Shape3> _shapes;
        /// <summary>
        /// 包围盒
        /// </summary>
        private Size3D _boxSize = new Size3D();
        /// <summary>
        /// 绝对坐标
        /// </summary>
        private Vector3 _absPosition = new Vector3();
        /// <summary>
        /// 旋转角度--------------木纹方向
        /// </summary>
        private double _topRotX;
        /// <summary>
        /// Together with _topRotX and _topRotZ, this angle rotates the 26 probe directions of the
        /// rough distance. The angles are taken from geometry2 in the two-geometry tests and from
        /// the geometry in the point and line tests.
        /// </summary>
        private double _topRotY;
        private double _topRotZ;
        /// <summary>
        /// 旋转角度
        /// </summary>
        private double _rotX;
        private double _rotY;
        private double _rotZ;
        /// <summary>
        /// 编码
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 线
        /// </summary>
        public List<Line3D> Lines
        {
            // Has no setter. Its contents change only through the Shapes setter, the list
            // constructor or Trans, which keeps it in step with the faces.
            get { return _lines; }
        }
        /// <summary>
        /// 点
        /// </summary>
        public List<Point3D> Points
        {
            // Like Lines, this is derived from the faces and may hold duplicates of shared
            // vertices.
            get { return _points; }
        }
        /// <summary>
        /// 面
        /// </summary>
        public List<Shape3> Shapes
        {
            get { return _shapes; }
            // Goes through SetShapes, which empties and refills the existing Lines and Points
            // lists in place rather than replacing them.
            set { SetShapes(value); }
        }
        /// <summary>
        /// 大小
        /// </summary>
        public Size3D BoxSize
        {
            // GetDistance compares rough per-axis distances against these three dimensions, within
            // 0.01, to decide whether exact refinement can be skipped.
            get { return _boxSize; }
            set { _boxSize = value; }
        }
        /// <summary>
        /// 绝对坐标
        /// </summary>
        public Vector3 AbsPosition
        {
            get { return _absPosition; }
            set { _absPosition = value; }
        }
        /// <summary>
        /// 名字
        /// </summary>
        public string Name { get => _name; set => _name = value; }
        public double TopRotX { get => _topRotX; set => _topRotX = value; }
        public double TopRotY { get => _topRotY; set => _topRotY = value; }
        public double TopRotZ { get => _topRotZ; set => _topRotZ = value; }
        public double RotX { get => _rotX; set => _rotX = value; }
        public double RotY { get => _rotY; set => _rotY = value; }
        public double RotZ { get => _rotZ; set => _rotZ = value; }
        /// <summary>
        /// A value of 1 marks a cylinder built by the radius/height constructor. Several distance
        /// and intersection paths branch on it, and IsIntersect between two geometries returns
        /// false whenever either one is 1.
        /// </summary>
        public int Type { get => _type; set => _type = value; }

        /// <summary>
        /// 构造方法
        /// </summary>
        public ShapeGeometry()
        {
            // Every instance gets a fresh GUID string. The other constructors do the same, so no
            // two geometries share an Id unless it is set by hand.
            _id = Guid.NewGuid().ToString();
            _shapes = new List<Shape3>();
            _lines = new List<Line3D>();
            _points = new List<Point3D>();
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        public ShapeGeometry(Size3D size)
        {
            // GetGeometry reads no instance fields, so it can run before this instance's fields
            // are set. Its result must be non-null for the lines below, and GetGeometry gives a
            // geometry only when the extrusion vector's Distance is above zero.
            ShapeGeometry geometry = GetGeometry(size);
            _boxSize = size;
            _id = Guid.NewGuid().ToString();
            // The three lists are taken over from the temporary geometry rather than copied.
            _shapes = geometry._shapes;
            _lines = geometry._lines;
            _points = geometry._points;
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        public ShapeGeometry(Point3D centre, double radius, double height)
        {
            // The cylinder's centre and axis are kept so the distance code can use the axis line
            // plus the radius instead of the faceted surface.
            _cylinder = new Cylinder(centre, radius, height);
            _type = 1;
            // The base face has four three-point edges, each flagged true with the same extra
            // parameter. They run through the points at centre ± radius on X and Y, always in the
            // z = 0 plane whatever centre.Z is.
            Shape3 shape = new Shape3(new List<Line3D>{
                                    new Line3D(new Point3D(centre.X - radius,centre.Y,0),new Point3D(centre.X,centre.Y - radius,0),new Point3D(centre.X+ radius,centre.Y,0),true,0.414213562373),
                                    new Line3D(new Point3D(centre.X,centre.Y- radius,0),new Point3D(centre.X+ radius,centre.Y,0),new Point3D(centre.X,centre.Y+ radius,0),true,0.414213562373),
                                    new Line3D(new Point3D(centre.X+ radius,centre.Y,0),new Point3D(centre.X,centre.Y+ radius,0),new Point3D(centre.X- radius,centre.Y,0),true,0.414213562373),
                                    new Line3D(new Point3D(centre.X,centre.Y+ radius,0),new Point3D(centre.X - radius,centre.Y,0),new Point3D(centre.X,centre.Y -radius,0),true,0.414213562373),

                                });
            // The base is extruded along its normal by height, and the box size is recorded as
            // (2·radius, height, 2·radius).
            ShapeGeometry geometry = GetGeometry(shape, shape.Normal * height);
            _boxSize = new Size3D(radius * 2, height, radius * 2);
            _id = Guid.NewGuid().ToString();
            _shapes = geometry._shapes;
            _lines = geometry._lines;
            _points = geometry._points;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public ShapeGeometry(List<Shape3> shapes)
        {
            // The caller's list becomes _shapes itself, so later changes made through Trans or the
            // Shapes setter act on that same list object.
            _id = Guid.NewGuid().ToString();
            _shapes = shapes;
            _lines = new List<Line3D>();
            _points = new List<Point3D>();
            foreach (Shape3 shape in shapes)
            {
                _lines.AddRange(shape.Lines);
                _points.AddRange(shape.Points);
            }
        }
        /// <summary>
        /// 设置面
        /// </summary>
        private void SetShapes(List<Shape3> shapes)
        {
            // Clearing first keeps the derived lists matching exactly the new faces. If shapes is
            // the list already held, it is still walked and the lines and points are rebuilt from
            // it.
            _lines.Clear();
            _points.Clear();
            _shapes = shapes;
            foreach (Shape3 shape in shapes)
            {
                _lines.AddRange(shape.Lines);
                _points.AddRange(shape.Points);
            }
        }
        /// <summary>
        /// 获取几何体
        /// </summary>
        /// <returns></returns>
        public ShapeGeometry GetGeometry(Size3D size)
        {
            // The base rectangle has one corner at the origin and the opposite corner at (size.X,
            // size.Y, 0). Its edges run counter-clockwise in XY, and extruding by size.Z along the
            // face normal gives the box.
            Shape3 shape = new Shape3(new List<Line3D>{
                                    new Line3D(new Point3D(0,0,0),new Point3D(size.X,0,0)),
                                     new Line3D(new Point3D(size.X,0,0),new Point3D(size.X,size.Y,0)),
                                      new Line3D(new Point3D(size.X, size.Y,0),new Point3D(0, size.Y,0)),
                                       new Line3D(new Point3D(0,size.Y,0),new Point3D(0,0,0)),
                                });

            return GetGeometry(shape, shape.Normal * size.Z);
        }
        /// <summary>
        /// 获取几何体
        /// </summary>
        /// <returns></returns>
        public ShapeGeometry GetGeometry(Shape3 shape, double depth)
        {
            // The depth is a signed length along the face normal. A depth of 0 gives a zero
            // vector, so no prism is built.
            return GetGeometry(shape, shape.Normal * depth);
        }
        /// <summary>
        /// 获取几何体
        /// </summary>
        /// <returns></returns>
        public ShapeGeometry GetGeometry(Shape3 shape, Vector3 pos)
        {
            // Builds a prism from a base face and an offset vector. Faces come out as base, then
            // top (the base moved by pos), then one quad per base edge. For a four-point rectangle
            // that is 1 + 1 + 4 = 6 faces. The result is null when pos.Distance is not above zero
            // or when any step throws.
            ShapeGeometry geometry = null;
            try
            {
                List<Shape3> shapes = new List<Shape3>();
                shapes.Add(shape);
                if (pos.Distance > 0)
                {
                    Transform transform = new Transform();
                    transform.Position = pos;
                    // The top face is the base moved by a Transform that only has Position set, so
                    // top point i lies directly over base point i. The side quads and
                    // GetSplitPoints both depend on that index match.
                    Shape3 topShape = shape.Trans(shape, transform);
                    shapes.Add(topShape);
                    for (int i = 0; i < shape.Points.Count; i++)
                    {
                        List<Line3D> lines = new List<Line3D>();
                        int pti = i + 1;
                        // This wraps the last edge back to the first point. With 4 points, i = 3
                        // pairs base point 3 with base point 0.
                        if (pti == shape.Points.Count)
                        {
                            pti = 0;
                        }
                        // Each side quad is walked top i → base i → base i+1 → top i+1 and back to
                        // top i.
                        lines.Add(new Line3D(topShape.Points[i], shape.Points[i]));
                        lines.Add(new Line3D(shape.Points[i], shape.Points[pti]));
                        lines.Add(new Line3D(shape.Points[pti], topShape.Points[pti]));
                        lines.Add(new Line3D(topShape.Points[pti], topShape.Points[i]));
                        // The JSON round trip gives the side face its own new Line3D and Point3D
                        // objects instead of the same instances held by the base and top faces.
                        shapes.Add(new Shape3(JsonConvert.DeserializeObject<List<Line3D>>(JsonConvert.SerializeObject(lines))));
                    }
                    geometry = new ShapeGeometry(shapes);
                }
            }
            catch (System.Exception ex)
            {
                // Only the message is written to the console, and null is returned. Callers that
                // read fields of the result need a non-null value.
                Console.WriteLine(ex.Message);
            }
            return geometry;
        }
        /// <summary>
        /// 分割点
        /// </summary>
        public void GetSplitPoints()
        {
            // One start time is shared by the whole recursive split, so the 10-second limit covers
            // the entire call.
            DateTime firstTime = DateTime.Now;
            List<List<Point3D>> splitPoints = new List<List<Point3D>>();
            // Needs at least two faces, with Shapes[0] as the base and Shapes[1] as the top,
            // edge-aligned by index as GetGeometry builds them. Both edge lists are deep-copied
            // through JSON, so cutting them does not change the faces.
            GetSplitPointsByInflection(firstTime, JsonConvert.DeserializeObject<List<Line3D>>(JsonConvert.SerializeObject(Shapes[0].Lines)), JsonConvert.DeserializeObject<List<Line3D>>(JsonConvert.SerializeObject(Shapes[1].Lines)), splitPoints, Shapes[0].Normal);
            // A single piece means no cut was made, and SplitPoints then keeps whatever value it
            // had before.
            if (splitPoints.Count > 1)
            {
                SplitPoints = splitPoints;
            }
        }
        /// <summary>
        /// 分割点
        /// </summary>
        private static void GetSplitPointsByInflection(DateTime firstTime, List<Line3D> Lines, List<Line3D> Lines2, List<List<Point3D>> splitPoints, Vector3 normal, int ptstart = 0)
        {
            // Walks the corners of a closed edge ring, starting at the corner that ends edge
            // ptstart - 1. It hands the first reflex corner to GetSplitPoints. If the walk reaches
            // the last edge without finding one, the ring is accepted as a finished piece and its
            // points are appended to splitPoints.
            try
            {
                TimeSpan currTime = DateTime.Now - firstTime;
                if (currTime.TotalSeconds > 10)
                {
                    // The exception is not caught in GetSplitPoints, so the time limit reaches
                    // GetSplitPoints' caller as an exception.
                    throw new Exception("GetSplitPointsByInflection failed!");
                }
                // The previous edge wraps around. With 5 edges and ptstart = 0, edges 4 and 0 are
                // compared.
                int ptstart2 = ptstart == 0 ? Lines.Count - 1 : ptstart - 1;
                Line3D line1 = Lines[ptstart2];
                Line3D line2 = Lines[ptstart];
                Vector3 dir = Vector3.Cross(line1.Direction, line2.Direction).normalize;
                double angle = Vector3.Angle(line1.Direction, line2.Direction);
                // The cross product of the two edge directions points along the face normal when
                // the ring turns the usual way at this corner. A negative dot product marks a turn
                // against it, and corners with an angle of 3 or less are treated as straight.
                if (Vector3.Dot(dir, normal) < 0 && angle > 3)
                {
                    // Passes the index of the edge that ends at the reflex corner. GetSplitPoints
                    // extends that edge to make the cut.
                    GetSplitPoints(firstTime, Lines, Lines2, splitPoints, normal, ptstart2);
                }
                else
                {
                    if (ptstart != Lines.Count - 1)
                    {
                        // Recursion moves one corner at a time, so a ring of n edges can nest up
                        // to n calls before a piece is emitted or a cut is made.
                        GetSplitPointsByInflection(firstTime, Lines, Lines2, splitPoints, normal, ptstart + 1);
                    }
                    else
                    {
                        // For a closed ring the edge start points are its vertices in order. Base
                        // vertices come first, then top vertices, forming one prism piece.
                        List<Point3D> points = new List<Point3D>();
                        foreach (Line3D line in Lines)
                        {
                            points.Add(line.Start);
                        }
                        foreach (Line3D line in Lines2)
                        {
                            points.Add(line.Start);
                        }
                        splitPoints.Add(points);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 分割点
        /// </summary>
        private static void GetSplitPoints(DateTime firstTime, List<Line3D> Lines, List<Line3D> Lines2, List<List<Point3D>> splitPoints, Vector3 normal, int inflection)
        {
            // Cuts the ring at reflex edge `inflection`. It extends that edge past its end and
            // finds the next edge, in ring order, that the extension meets. It then builds two
            // smaller rings, one on each side of the cut, on both base and top, and sends each
            // back to GetSplitPointsByInflection.
            try
            {
                TimeSpan currTime = DateTime.Now - firstTime;
                if (currTime.TotalSeconds > 10)
                {
                    throw new Exception("GetSplitPoints failed!");
                }
                // For example, with 6 edges and inflection 5, the previous edge is 4 and the next
                // edge is 0.
                int inflectionPrev = inflection == 0 ? Lines.Count - 1 : inflection - 1;
                int inflectionNext = inflection == Lines.Count - 1 ? 0 : inflection + 1;
                Line3D pLine = Lines[inflection];
                // The same cut is done on the top ring at the same edge index, so the two rings
                // stay index-aligned for the side faces of each piece.
                Line3D pLine2 = Lines2[inflection];
                Intersection maxPt = null;
                Intersection maxPt2 = null;
                int maxI = 0;
                // The scan starts at the reflex edge and wraps through index 0. It has no bound
                // other than the time check, so if no edge is ever hit it keeps going round until
                // the 10-second check throws.
                for (int i = inflection; i <= Lines.Count; i++)
                {
                    currTime = DateTime.Now - firstTime;
                    if (currTime.TotalSeconds > 10)
                    {
                        throw new Exception("GetSplitPoints failed!");
                    }
                    if (i == Lines.Count)
                    {
                        i = 0;
                    }
                    // The reflex edge and its two neighbours share endpoints with it, so they are
                    // skipped to avoid trivial hits at the corner.
                    if (i == inflection || i == inflectionPrev || i == inflectionNext)
                    {
                        continue;
                    }

                    // The reflex edge's segment is stretched far past its End along its own
                    // direction so that it works as a ray for the segment test against edge i.
                    Intersection pt = Line3D.GetIntersectPoint(pLine.Start, pLine.End + (pLine.Direction.normalize * 100000000), Lines[i].Start, Lines[i].End);
                    Intersection pt2 = Line3D.GetIntersectPoint(pLine2.Start, pLine2.End + (pLine2.Direction.normalize * 100000000), Lines2[i].Start, Lines2[i].End);
                    if (pt != null)
                    {
                        if (maxPt == null)
                        {
                            maxPt = pt;
                            maxPt2 = pt2;
                        }
                        else
                        {
                            double dsd1 = Vector3.Dot(pt.Point - Lines[inflection].Start, pLine.Direction);
                            double dsd2 = Vector3.Dot(maxPt.Point - Lines[inflection].Start, pLine.Direction);
                            if (dsd1 > dsd2)
                            {
                                maxPt = pt;
                                maxPt2 = pt2;
                            }
                        }
                        // The scan stops at the first edge hit, and maxI records which edge the
                        // cut lands on.
                        maxI = i;
                        break;
                    }
                }

                if (maxPt != null)
                {
                    List<Line3D> points = new List<Line3D>();
                    List<Line3D> points2 = new List<Line3D>();
                    List<Line3D> points3 = new List<Line3D>();
                    List<Line3D> points4 = new List<Line3D>();
                    // When the intersection carries two points and both lie on the same side of
                    // the hit point (positive dot product), the hit point is moved to the nearer
                    // of the two and that point is dropped. The later code then has a single cut
                    // point.
                    if (maxPt.Points.Count == 2)
                    {
                        Vector3 v1 = maxPt.Points[0] - maxPt.Point;
                        Vector3 v2 = maxPt.Points[1] - maxPt.Point;
                        if (Vector3.Dot(v1, v2) > 0)
                        {
                            if (v1.Distance > v2.Distance)
                            {
                                maxPt.Point = maxPt.Points[1] + new Vector3();
                                maxPt.Points.RemoveAt(1);
                            }
                            else
                            {
                                maxPt.Point = maxPt.Points[0] + new Vector3();
                                maxPt.Points.RemoveAt(0);
                            }
                        }
                    }
                    // The first piece runs from the edge after the reflex edge up to the hit edge.
                    // It is closed by a segment from the cut point (or the hit edge's end) back to
                    // the reflex vertex, which is the start of the edge after the reflex edge.
                    for (int i = inflection + 1; i <= Lines.Count; i++)
                    {
                        if (i == Lines.Count)
                        {
                            i = 0;
                        }
                        if (i == maxI)
                        {
                            if (maxPt.Points.Count == 2)
                            {
                                points.Add(new Line3D(Lines[i].Start, maxPt.Point));
                                // The edge after the reflex edge wraps to index 0 when the reflex
                                // edge is the last one.
                                points.Add(new Line3D(maxPt.Point, Lines[inflectionNext].Start));
                                points2.Add(new Line3D(Lines2[i].Start, maxPt2.Point));
                                points2.Add(new Line3D(maxPt2.Point, Lines2[inflectionNext].Start));
                            }
                            else
                            {
                                // When the intersection does not carry exactly two points, the
                                // whole hit edge is kept and the piece is closed from its end back
                                // to the reflex vertex.
                                points.Add(Lines[i]);
                                points.Add(new Line3D(Lines[i].End, Lines[inflectionNext].Start));
                                points2.Add(Lines2[i]);
                                points2.Add(new Line3D(Lines2[i].End, Lines2[inflectionNext].Start));
                            }
                            break;
                        }
                        points.Add(Lines[i]);
                        points2.Add(Lines2[i]);
                    }

                    // The second piece starts with the reflex edge lengthened from its own start
                    // to the cut point. It then continues from the cut point to the end of the hit
                    // edge and follows the remaining edges until it gets back to the reflex edge.
                    for (int i = maxI; i <= Lines.Count; i++)
                    {
                        if (i == Lines.Count)
                        {
                            i = 0;
                        }
                        if (i == maxI)
                        {
                            if (maxPt.Points.Count == 2)
                            {
                                points3.Add(new Line3D(Lines[inflection].Start, maxPt.Point));
                                points3.Add(new Line3D(maxPt.Point, Lines[maxI].End));

                                points4.Add(new Line3D(Lines2[inflection].Start, maxPt2.Point));
                                points4.Add(new Line3D(maxPt2.Point, Lines2[maxI].End));
                            }
                            else
                            {
                                points3.Add(new Line3D(Lines[inflection].Start, Lines[maxI].End));
                                points4.Add(new Line3D(Lines2[inflection].Start, Lines2[maxI].End));
                            }

                        }
                        else
                        {
                            if (i == inflection)
                            {
                                break;
                            }
                            Line3D line1 = points3[points3.Count - 1];
                            Line3D line2 = Lines[i];
                            // Consecutive parallel edges are fused into one so the new ring has no
                            // straight corner. For example, a cut ending at (5,0) followed by an
                            // edge from (5,0) to (8,0) becomes one edge ending at (8,0). The top
                            // ring is fused at the same index to stay aligned.
                            if (Line3D.IsParallel(line1.Start, line1.End, line2.Start, line2.End))
                            {
                                points3[points3.Count - 1] = new Line3D(points3[points3.Count - 1].Start, Lines[i].End);
                                points4[points3.Count - 1] = new Line3D(points4[points3.Count - 1].Start, Lines2[i].End);
                            }
                            else
                            {
                                points3.Add(Lines[i]);
                                points4.Add(Lines2[i]);
                            }
                        }
                    }
                    // Each piece is checked again from corner 0, so a ring with several reflex
                    // corners is cut over and over until every piece passes the corner walk.
                    GetSplitPointsByInflection(firstTime, points, points2, splitPoints, normal);
                    GetSplitPointsByInflection(firstTime, points3, points4, splitPoints, normal);

                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 变形
        /// </summary>
        public void Trans(Transform transform)
        {
            // Transforms about the origin.
            this.Trans(new Point3D(), transform);
        }
        /// <summary>
        /// 变形
        /// </summary>
        public void Trans(Point3D center, Transform transform)
        {
            Trans(this, center, transform);
        }
        /// <summary>
        /// 变形
        /// </summary>
        public static void Trans(ShapeGeometry geometry, Point3D center, Transform transform)
        {
            // Rebuilds everything in place. Each face is replaced by its transformed copy, the
            // derived lines and points are refilled, and _shapes is emptied and refilled rather
            // than reassigned, so any holder of that list sees the new faces. BoxSize, the
            // rotation angles and SplitPoints are left as they were.
            geometry._lines.Clear();
            geometry._points.Clear();
            List<Shape3> shapes = new List<Shape3>();
            foreach (Shape3 shape in geometry._shapes)
            {
                var newshape = shape.Trans(center, transform);
                shapes.Add(newshape);
                geometry._lines.AddRange(newshape.Lines);
                geometry._points.AddRange(newshape.Points);
            }
            if (geometry._cylinder != null)
            {
                // For a cylinder the stored centre and axis go through the same transform, because
                // the distance code measures from the axis.
                geometry._cylinder.Centre.Trans(center, transform);
                geometry._cylinder.Axis = geometry._cylinder.Axis.Trans(center, transform);
            }
            geometry._shapes.Clear();
            geometry._shapes.AddRange(shapes);
        }
        /// <summary>
        /// 获取两个几何体沿指定方向距离
        /// </summary>
        public static double GetDistance(ShapeGeometry geometry1, ShapeGeometry geometry2, Vector3 vector)
        {
            // The requested vector is rotated into the same frame as the probe directions, which
            // use geometry2's angles. It is then looked up among the per-axis entries. Distances
            // holds only the six axis directions, so other vectors find no match and give 0.
            vector = Vector3.GetTransform(vector, geometry2.TopRotX, geometry2.TopRotY, geometry2.TopRotZ);
            DistanceInfo distance = GetDistance(geometry1, geometry2).Distances.Where(n => n.Direction == vector).FirstOrDefault();
            if (distance == null)
            {
                return 0;
            }
            return distance.Distance;
        }
        /// <summary>
        /// 获取两个几何体两两距离信息
        /// </summary>
        public static DistanceInfo GetDistance(ShapeGeometry geometry1, ShapeGeometry geometry2, bool isRough = true)
        {
            // The rough result is the starting point. Its Distance for each probe direction is
            // (lowest projection of geometry1) − (highest projection of geometry2), and the
            // overall value is the DistanceInfo.Max over the 26 directions. For example, if
            // geometry2 spans x 0..10 and geometry1 spans x 15..20, direction +X gives 15 − 10 =
            // 5.
            DistanceInfo distance = GetDistanceRough(geometry1, geometry2);//粗略算法
            if (geometry1.Type != 1 || geometry2.Type != 1)
            {
                // Refinement runs when precise mode is asked for or the rough value is negative,
                // which means no probe direction separates the projections. Two cylinders are
                // never refined here.
                if (!isRough || distance.Distance < 0)
                {
                    // Refinement is skipped only when the opposite of the chosen direction is
                    // among the axis entries with exactly the same distance. A diagonal best
                    // direction has no such entry and so is always refined.
                    DistanceInfo distance2 = distance.Distances.Where(n => n.Direction == -distance.Direction).FirstOrDefault();
                    if (distance2 == null || distance.Distance != distance2.Distance)
                    {
                        GetDistance(geometry1, geometry2, distance, isRough);
                    }
                }
            }

            return distance;
        }
        /// <summary>
        /// 获取两个几何体两两距离信息
        /// </summary>
        public static void GetDistance(ShapeGeometry geometry1, ShapeGeometry geometry2, DistanceInfo distance, bool isRough = true)
        {
            // In rough mode, refinement only goes ahead when no axis entry's absolute distance
            // equals, within 0.01, one of geometry1's box dimensions and also one of geometry2's.
            // For example, two boxes both 18 thick with an axis entry of −18 skip the refinement.
            if (!isRough || distance.Distances.Where(n => (Math.Abs(Math.Abs(n.Distance) - Math.Abs(geometry1.BoxSize.X)) < 0.01 ||
                                                                                                                                                            Math.Abs(Math.Abs(n.Distance) - Math.Abs(geometry1.BoxSize.Y)) < 0.01 ||
                                                                                                                                                            Math.Abs(Math.Abs(n.Distance) - Math.Abs(geometry1.BoxSize.Z)) < 0.01) &&
                                                                                                                                                        (Math.Abs(Math.Abs(n.Distance) - Math.Abs(geometry2.BoxSize.X)) < 0.01 ||
                                                                                                                                                            Math.Abs(Math.Abs(n.Distance) - Math.Abs(geometry2.BoxSize.Y)) < 0.01 ||
                                                                                                                                                            Math.Abs(Math.Abs(n.Distance) - Math.Abs(geometry2.BoxSize.Z)) < 0.01)).Count() == 0)
            {
                // Geometries found to intersect (with ignore set) keep the rough values unchanged.
                if (!IsIntersect(geometry1, geometry2, true))
                {
                    if (geometry1.Type == 1 || geometry2.Type == 1)
                    {
                        DistanceInfo distance2 = new DistanceInfo();
                        if (geometry1.Type == 1 && geometry2.Type == 1)
                        {
                            // For two cylinders the distance is measured between their axis lines,
                            // and each radius is handled in turn.
                            Line3D line1 = geometry1._cylinder.Axis;
                            Line3D line2 = geometry2._cylinder.Axis;
                            distance2 = Line3D.GetDistance(line1, line2);
                            double angle1 = Vector3.AngleXYZ(line1.Direction.normalize, distance2.Direction.normalize);
                            // The angle is folded into 0..90, so 135 becomes 45 and 90 becomes 0.
                            // Directions within 0.1 of parallel or perpendicular to the axis
                            // subtract the radius. Oblique directions rebuild the magnitude from
                            // its along-axis and perpendicular parts and subtract no radius.
                            angle1 %= 90;
                            double angle2 = Vector3.AngleXYZ(line2.Direction.normalize, distance2.Direction.normalize);
                            angle2 %= 90;
                            if (angle1 > 0.1 && angle1 < 89.9)
                            {
                                double d1 = Vector3.Dot(distance2.Direction * distance2.Distance, line1.Direction.normalize);
                                double d2 = Math.Sqrt(distance2.Distance * distance2.Distance - d1 * d1);
                                double d = Math.Sqrt(d1 * d1 + d2 * d2);
                                distance2.Distance = d;
                            }
                            else
                            {
                                distance2.Distance = distance2.Distance - geometry1._cylinder.Radius;
                            }
                            if (angle2 > 0.1 && angle2 < 89.9)
                            {
                                double d1 = Vector3.Dot(distance2.Direction * distance2.Distance, line2.Direction.normalize);
                                double d2 = Math.Sqrt(distance2.Distance * distance2.Distance - d1 * d1);
                                double d = Math.Sqrt(d1 * d1 + d2 * d2);
                                distance2.Distance = d;
                            }
                            else
                            {
                                distance2.Distance = distance2.Distance - geometry2._cylinder.Radius;
                            }
                        }
                        else if (geometry1.Type == 1)
                        {
                            Line3D line = geometry1._cylinder.Axis;
                            // The cylinder axis is measured as a segment against the other solid's
                            // faces. GetDistance(start, end, geometry) returns a blank
                            // DistanceInfo when that segment meets the solid.
                            distance2 = GetDistance(line.Start, line.End, geometry2);
                            double angle1 = Vector3.AngleXYZ(line.Direction.normalize, distance2.Direction.normalize);
                            angle1 %= 90;
                            if (angle1 > 0.1 && angle1 < 89.9)
                            {
                                double d1 = Vector3.Dot(distance2.Direction * distance2.Distance, line.Direction.normalize);
                                double d2 = Math.Sqrt(distance2.Distance * distance2.Distance - d1 * d1);
                                double d = Math.Sqrt(d1 * d1 + d2 * d2);
                                distance2.Distance = d;
                            }
                            else
                            {
                                distance2.Distance = distance2.Distance - geometry1._cylinder.Radius;
                            }
                        }
                        else
                        {
                            Line3D line = geometry2._cylinder.Axis;
                            // Here the segment comes from geometry2's axis, so the measurement
                            // goes from geometry2 to geometry1, and it passes through
                            // DistanceInfo.Transfer before use.
                            distance2 = GetDistance(line.Start, line.End, geometry1).Transfer();
                            double angle1 = Vector3.AngleXYZ(line.Direction.normalize, distance2.Direction.normalize);
                            angle1 %= 90;
                            if (angle1 > 0.1 && angle1 < 89.9)
                            {
                                double d1 = Vector3.Dot(distance2.Direction * distance2.Distance, line.Direction.normalize);
                                double d2 = Math.Sqrt(distance2.Distance * distance2.Distance - d1 * d1);
                                double d = Math.Sqrt(d1 * d1 + d2 * d2);
                                distance2.Distance = d;
                            }
                            else
                            {
                                // This branch measures from geometry2's axis, so geometry2's
                                // radius is subtracted.
                                distance2.Distance = distance2.Distance - geometry2._cylinder.Radius;
                            }
                        }

                        // Only the headline Distance and Direction are replaced. The per-axis
                        // Distances lists from the rough pass are kept.
                        distance.Distance = distance2.Distance;
                        distance.Direction = distance2.Direction;
                    }
                    else
                    {
                        // For polyhedra, each face of geometry1 is measured against geometry2 on
                        // its own thread and writes only into its own list. After each start, the
                        // loop waits until at most three threads are alive, so at most four run at
                        // once. The final wait joins them all.
                        Dictionary<string, Thread> _threadList = new Dictionary<string, Thread>();
                        List<List<DistanceInfo>> distanceList = new List<List<DistanceInfo>>();
                        for (int i = 0; i < geometry1.Shapes.Count; i++)
                        {
                            List<DistanceInfo> distance1 = new List<DistanceInfo>();
                            distanceList.Add(distance1);
                            Shape3 shape1 = geometry1.Shapes[i];
                            GetDistanceByNewThread(geometry2, _threadList, i, distance1, shape1);
                            SleepNewThread(_threadList, 3);
                        }
                        SleepNewThread(_threadList);
                        if (!isRough)
                        {
                            // In precise mode the running value starts at 0, so the first face's
                            // result replaces it outright in the merge loop below.
                            distance.Distance = 0;
                        }
                        // When the two first faces have parallel or opposite rounded normals and
                        // any face-to-solid distance is 0 or less, the method returns at once. The
                        // distance keeps its value from before the merge (the rough value, or 0 in
                        // precise mode).
                        if (Vector3.Round(geometry1.Shapes[0].Normal) == Vector3.Round(geometry2.Shapes[0].Normal) || Vector3.Round(geometry1.Shapes[0].Normal) == -Vector3.Round(geometry2.Shapes[0].Normal))
                        {
                            if (distanceList.Where(n => n[0].Distance <= 0).Count() != 0)
                            {
                                return;
                            }
                        }
                        foreach (var distance1 in distanceList)
                        {
                            // While the running value is positive, the nearer of it and this
                            // face's value is kept by DistanceInfo.Min. Once it is not positive,
                            // the next face's value replaces it outright, so the outcome can
                            // depend on face order.
                            if (distance.Distance > 0)
                            {
                                DistanceInfo dis2 = DistanceInfo.Min(distance, distance1[0]);
                                distance.Distance = dis2.Distance;
                                distance.Direction = dis2.Direction;
                            }
                            else
                            {
                                distance.Distance = distance1[0].Distance;
                                distance.Direction = distance1[0].Direction;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取距离(新线程)
        /// </summary>
        private static void GetDistanceByNewThread(ShapeGeometry geometry2, Dictionary<string, Thread> _threadList, int i, List<DistanceInfo> distance1, Shape3 shape1)
        {
            // The lambda captures this face and its own result list, and the thread appends
            // exactly one entry. Threads are keyed by the face index as text. A key that is
            // already present is not added again, and the thread is still started.
            ThreadStart fun1 = new ThreadStart(() =>
             {
                 distance1.Add(GetDistance(shape1, geometry2, false));
             });
            Thread thread2 = new Thread(fun1);
            if (!_threadList.ContainsKey(i.ToString()))
            {
                _threadList.Add(i.ToString(), thread2);
            }
            thread2.Start();
        }

        /// <summary>
        /// 获取几何体与几何体之间的粗略距离
        /// </summary>
        public static DistanceInfo GetDistanceRough(ShapeGeometry geometry1, ShapeGeometry geometry2)
        {
            DistanceInfo distance = null;
            DistanceInfo distanceNew = null;
            List<Point3D> points1 = new List<Point3D>();
            // A cylinder is reduced to its two axis endpoints here. Its radius is added back
            // inside the per-direction loop.
            if (geometry1.Type == 1)
            {
                points1.Add(geometry1._cylinder.Axis.Start);
                points1.Add(geometry1._cylinder.Axis.End);
            }
            else
            {
                // The geometry's own Points list is used directly. The rough pass only reads it.
                points1 = geometry1.Points;
            }
            List<Point3D> points2 = new List<Point3D>();
            if (geometry2.Type == 1)
            {
                points2.Add(geometry2._cylinder.Axis.Start);
                points2.Add(geometry2._cylinder.Axis.End);
            }
            else
            {
                points2 = geometry2.Points;
            }
            // Without split pieces, one pass over the two whole point sets is enough.
            if (geometry1.SplitPoints == null && geometry2.SplitPoints == null)
            {
                distance = GetDistanceRough(geometry1, geometry2, points1, points2);
            }
            else
            {
                List<List<Point3D>> splitPoints1 = new List<List<Point3D>>();
                List<List<Point3D>> splitPoints2 = new List<List<Point3D>>();
                if (geometry1.SplitPoints == null)
                {
                    // A geometry with no split pieces takes part as a single piece, so every
                    // pairing still has two point lists.
                    splitPoints1.Add(points1);
                }
                else
                {
                    splitPoints1.AddRange(geometry1.SplitPoints);
                }
                if (geometry2.SplitPoints == null)
                {
                    splitPoints2.Add(points2);
                }
                else
                {
                    splitPoints2.AddRange(geometry2.SplitPoints);
                }
                List<DistanceInfo> distances = new List<DistanceInfo>();
                foreach (List<Point3D> splitPoint1 in splitPoints1)
                {
                    foreach (List<Point3D> splitPoint2 in splitPoints2)
                    {
                        // Every piece of geometry1 is measured against every piece of geometry2.
                        // With 2 and 3 pieces that is 6 rough results.
                        DistanceInfo dis1 = GetDistanceRough(geometry1, geometry2, splitPoint1, splitPoint2);
                        distances.Add(dis1);
                    }
                }
                foreach (DistanceInfo dis in distances)
                {
                    if (distance == null)
                    {
                        // The first pair's result is deep-copied, so updating the accumulator
                        // never changes the entries in distances, which the checks below read
                        // again.
                        distance = JsonConvert.DeserializeObject<DistanceInfo>(JsonConvert.SerializeObject(dis));
                    }
                    else
                    {
                        // A snapshot of the accumulator before this round, used for the
                        // per-direction sign counts.
                        distanceNew = JsonConvert.DeserializeObject<DistanceInfo>(JsonConvert.SerializeObject(distance));
                        // Index i refers to the same axis direction in every result, because all
                        // of them were filled by the same x/y/z loop in the order −X, −Y, −Z, +Z,
                        // +Y, +X.
                        for (int i = 0; i < distanceNew.Distances.Count(); i++)
                        {
                            DistanceInfo distance1 = JsonConvert.DeserializeObject<DistanceInfo>(JsonConvert.SerializeObject(DistanceInfo.Min(dis.Distances[i], distance.Distances[i])));
                            // Unless some piece pair overlaps by more than 0.01 overall, the
                            // default per-axis minimum can change. Where one value is negative and
                            // the other is not, and both results have the same number of
                            // directions above −0.01, the maximum is used instead. Distance2
                            // always records the minimum.
                            if (distances.Where(d => d.Distance < -0.01).Count() == 0)
                            {
                                int cnt1 = dis.Distances.Where(d => d.Distance > -0.01).Count();
                                int cnt2 = distanceNew.Distances.Where(d => d.Distance > -0.01).Count();
                                if (dis.Distances[i].Distance < 0 || distanceNew.Distances[i].Distance < 0)
                                {
                                    if (dis.Distances[i].Distance >= 0 || distanceNew.Distances[i].Distance >= 0)
                                    {
                                        if (cnt1 == cnt2)
                                        {
                                            distance1 = JsonConvert.DeserializeObject<DistanceInfo>(JsonConvert.SerializeObject(DistanceInfo.Max(dis.Distances[i], distance.Distances[i])));
                                        }
                                    }
                                }
                                distance1.Distance2 = JsonConvert.DeserializeObject<DistanceInfo>(JsonConvert.SerializeObject(DistanceInfo.Min(dis.Distances[i], distance.Distances[i])));

                            }
                            distance.Distances[i].Distance = distance1.Distance;
                            distance.Distances[i].Distance2 = distance1.Distance2;
                            distance.Distances[i].Direction = distance1.Direction;
                        }
                        // The headline value over the pieces is the DistanceInfo.Min of the pair
                        // results.
                        DistanceInfo distance2 = DistanceInfo.Min(distance, dis);
                        distance.Distance = distance2.Distance;
                        distance.Direction = distance2.Direction;
                    }
                }
                // Distances2 is recomputed from the whole point sets rather than merged from the
                // pieces.
                distance.Distances2 = GetDistance2(geometry1, geometry2);
            }
            return distance;
        }
        private static DistanceInfo GetDistanceRough(ShapeGeometry geometry1, ShapeGeometry geometry2, List<Point3D> Points1, List<Point3D> Points2)
        {
            // Probes the 26 directions made by every combination of −1, 0 and 1 except all zeros,
            // each rotated by geometry2's angles and normalised. dis1 is (geometry1's lowest
            // projection − geometry2's highest), the gap in front of geometry2. dis2 is
            // (geometry1's highest − geometry2's highest). Both are rounded to three decimals.
            DistanceInfo distance = null;
            for (int x = -1; x < 2; x++)
            {
                for (int y = -1; y < 2; y++)
                {
                    for (int z = -1; z < 2; z++)
                    {
                        if (x != 0 || y != 0 || z != 0)
                        {
                            DistanceInfo dis1 = new DistanceInfo();
                            DistanceInfo dis2 = new DistanceInfo();
                            dis1.Direction = Vector3.GetTransform(new Vector3(x, y, z), geometry2.TopRotX, geometry2.TopRotY, geometry2.TopRotZ).normalize;
                            dis2.Direction = Vector3.GetTransform(new Vector3(x, y, z), geometry2.TopRotX, geometry2.TopRotY, geometry2.TopRotZ).normalize;
                            double distanceMax = double.MinValue;
                            double distanceMin = double.MaxValue;
                            double distanceMax2 = double.MinValue;
                            double distanceMin2 = double.MaxValue;
                            Point3D pointMax = new Point3D();
                            Point3D pointMin = new Point3D();
                            Point3D pointMax2 = new Point3D();
                            Point3D pointMin2 = new Point3D();
                            foreach (Point3D point in Points2)
                            {
                                double dis = Vector3.Dot(point, dis1.Direction);
                                if (dis > distanceMax)
                                {
                                    distanceMax = dis;
                                    pointMax = point;
                                }
                                if (distanceMin2 > dis)
                                {
                                    distanceMin2 = dis;
                                }
                            }
                            foreach (Point3D point in Points1)
                            {
                                double dis = Vector3.Dot(point, dis1.Direction);
                                if (distanceMin > dis)
                                {
                                    distanceMin = dis;
                                    pointMin = point;
                                }
                                if (dis > distanceMax2)
                                {
                                    distanceMax2 = dis;
                                    pointMax2 = point;
                                }
                            }
                            // For cylinders the axis endpoints are pushed out by the radius, so
                            // the projections cover the round surface and not just the axis.
                            if (geometry1.Type == 1 || geometry2.Type == 1)
                            {
                                if (geometry1._type == 1)
                                {
                                    double angle = Vector3.AngleXYZ(geometry1._cylinder.Axis.Direction.normalize, dis1.Direction.normalize);
                                    angle %= 90;
                                    if (angle > 0.1 && angle < 89.9)
                                    {
                                        // Math.Tan and Math.Sin take radians, so angle, which comes
                                        // from AngleXYZ folded to 0..90 degrees, is converted.
                                        double lenth = geometry1._cylinder.Radius / Math.Tan(angle * Math.PI / 180);
                                        double lenth2 = geometry1._cylinder.Radius / Math.Sin(angle * Math.PI / 180);
                                        Point3D point1 = pointMax2 + (((pointMax2 - pointMin).normalize * lenth + dis1.Direction.normalize * lenth2).normalize * geometry1._cylinder.Radius);
                                        Point3D point2 = pointMin - (((pointMax2 - pointMin).normalize * lenth + dis1.Direction.normalize * lenth2).normalize * geometry1._cylinder.Radius);
                                        distanceMin = Vector3.Dot(point2, dis1.Direction);
                                        distanceMax2 = Vector3.Dot(point1, dis1.Direction);
                                        pointMax2 = point1;
                                        pointMin = point2;
                                    }
                                    else
                                    {
                                        // When the probe is nearly parallel or perpendicular to
                                        // the axis, the extreme points simply move by one radius
                                        // along the probe direction. For example, an axis point
                                        // projecting to 10 with radius 3 makes geometry1's highest
                                        // 13 and its lowest 7.
                                        Point3D point1 = pointMax2 + dis1.Direction.normalize * geometry1._cylinder.Radius;
                                        Point3D point2 = pointMin - dis1.Direction.normalize * geometry1._cylinder.Radius;
                                        distanceMin = Vector3.Dot(point2, dis1.Direction);
                                        distanceMax2 = Vector3.Dot(point1, dis1.Direction);
                                        pointMax2 = point1;
                                        pointMin = point2;
                                    }
                                }
                                if (geometry2._type == 1)
                                {
                                    double angle = Vector3.AngleXYZ(geometry2._cylinder.Axis.Direction.normalize, dis1.Direction.normalize);
                                    angle %= 90;
                                    if (angle > 0.1 && angle < 89.9)
                                    {
                                        double lenth = geometry2._cylinder.Radius / Math.Tan(angle * Math.PI / 180);
                                        double lenth2 = geometry2._cylinder.Radius / Math.Sin(angle * Math.PI / 180);
                                        Point3D point1 = pointMax + (((pointMax - pointMax).normalize * lenth + dis1.Direction.normalize * lenth2).normalize * geometry2._cylinder.Radius);
                                        distanceMax = Vector3.Dot(point1, dis1.Direction);
                                        pointMax = point1;
                                    }
                                    else
                                    {
                                        Point3D point1 = pointMax + dis1.Direction.normalize * geometry2._cylinder.Radius;
                                        distanceMax = Vector3.Dot(point1, dis1.Direction);
                                        pointMax = point1;
                                    }
                                }
                            }
                            // Formatting to "0.000" and parsing back rounds to three decimals, so
                            // differences under 0.0005 read as 0.
                            dis1.Distance = double.Parse((distanceMin - distanceMax).ToString("0.000"));
                            dis2.Distance = double.Parse((distanceMax2 - distanceMax).ToString("0.000"));
                            // The first direction's object becomes the returned result. Later
                            // directions only overwrite its Distance and Direction with the
                            // DistanceInfo.Max of the two.
                            if (distance == null)
                            {
                                distance = dis1;
                            }
                            else
                            {
                                DistanceInfo distanceNew = DistanceInfo.Max(distance, dis1);
                                distance.Distance = distanceNew.Distance;
                                distance.Direction = distanceNew.Direction;
                            }
                            // Only the six directions with exactly one non-zero component are
                            // listed, giving the per-axis entries in −X, −Y, −Z, +Z, +Y, +X order.
                            if ((x == 0 && y == 0 && z != 0) || (x == 0 && z == 0 && y != 0) || (y == 0 && z == 0 && x != 0))
                            {
                                distance.Distances.Add(dis1);
                                distance.Distances2.Add(dis2);
                            }
                        }
                    }
                }
            }

            return distance;
        }

        /// <summary>
        /// Gives the six per-axis values of (geometry1's highest projection − geometry2's highest
        /// projection) over the full point lists. For example, if both tops sit at z = 100 along
        /// +Z, the entry is 0.
        /// </summary>
        private static List<DistanceInfo> GetDistance2(ShapeGeometry geometry1, ShapeGeometry geometry2)
        {
            List<DistanceInfo> distances = new List<DistanceInfo>();
            for (int x = -1; x < 2; x++)
            {
                for (int y = -1; y < 2; y++)
                {
                    for (int z = -1; z < 2; z++)
                    {
                        if (x != 0 || y != 0 || z != 0)
                        {
                            DistanceInfo dis1 = new DistanceInfo();
                            dis1.Direction = Vector3.GetTransform(new Vector3(x, y, z), geometry2.TopRotX, geometry2.TopRotY, geometry2.TopRotZ).normalize;
                            double distanceMax = double.MinValue;
                            double distanceMax2 = double.MinValue;
                            foreach (Point3D point in geometry2.Points)
                            {
                                double dis = Vector3.Dot(point, dis1.Direction);
                                if (dis > distanceMax)
                                {
                                    distanceMax = dis;
                                }
                            }
                            foreach (Point3D point in geometry1.Points)
                            {
                                double dis = Vector3.Dot(point, dis1.Direction);
                                if (dis > distanceMax2)
                                {
                                    distanceMax2 = dis;
                                }
                            }
                            // The same three-decimal rounding as the rough pass keeps these values
                            // comparable with it.
                            dis1.Distance = double.Parse((distanceMax2 - distanceMax).ToString("0.000"));
                            if ((x == 0 && y == 0 && z != 0) || (x == 0 && z == 0 && y != 0) || (y == 0 && z == 0 && x != 0))
                            {
                                distances.Add(dis1);
                            }
                        }
                    }
                }
            }
            return distances;
        }

        /// <summary>
        /// 获取线与几何体之间的粗略距离
        /// </summary>
        private static DistanceInfo GetDistanceRough(Line3D line, List<Point3D> points, double topRotX = 0, double topRotY = 0, double topRotZ = 0)
        {
            // Projects the points returned by line.GetPoint() and a point set on the 26 rotated
            // directions and keeps the DistanceInfo.Max of (line's lowest − set's highest). A
            // positive result means some direction separates them, so the intersection tests below
            // skip exact work when the result is above zero.
            DistanceInfo distance = null;
            for (int x = -1; x < 2; x++)
            {
                for (int y = -1; y < 2; y++)
                {
                    for (int z = -1; z < 2; z++)
                    {
                        if (x == 0 && y == 0 && z == 0)
                        {
                            continue;
                        }
                        double distanceMax = double.MinValue;
                        double distanceMin = double.MaxValue;
                        DistanceInfo dis1 = new DistanceInfo();
                        dis1.Direction = Vector3.GetTransform(new Vector3(x, y, z), topRotX, topRotY, topRotZ).normalize;
                        foreach (Point3D point in points)
                        {
                            distanceMax = Math.Max(distanceMax, Vector3.Dot(point, dis1.Direction));
                        }
                        foreach (Point3D point in line.GetPoint())
                        {
                            distanceMin = Math.Min(distanceMin, Vector3.Dot(point, dis1.Direction));
                        }
                        dis1.Distance = double.Parse((distanceMin - distanceMax).ToString("0.000"));

                        if (distance == null)
                        {
                            distance = dis1;
                        }
                        else
                        {
                            DistanceInfo distanceNew = DistanceInfo.Max(distance, dis1);
                            distance.Distance = distanceNew.Distance;
                            distance.Direction = distanceNew.Direction;
                        }
                    }
                }
            }

            return distance;
        }
        /// <summary>
        /// 获取点与几何体之间的粗略距离
        /// </summary>
        private static DistanceInfo GetDistanceRough(Point3D point, List<Point3D> points, double topRotX = 0, double topRotY = 0, double topRotZ = 0)
        {
            // The single-point form of the same probe. For example, a point projecting to 12
            // against a set whose highest projection is 10 gives 2 in that direction.
            DistanceInfo distance = null;
            for (int x = -1; x < 2; x++)
            {
                for (int y = -1; y < 2; y++)
                {
                    for (int z = -1; z < 2; z++)
                    {
                        if (x == 0 && y == 0 && z == 0)
                        {
                            continue;
                        }
                        double distanceMax = double.MinValue;
                        DistanceInfo dis1 = new DistanceInfo();
                        dis1.Direction = Vector3.GetTransform(new Vector3(x, y, z), topRotX, topRotY, topRotZ).normalize;
                        foreach (Point3D point1 in points)
                        {
                            distanceMax = Math.Max(distanceMax, Vector3.Dot(point1, dis1.Direction));
                        }
                        double distanceMin = Vector3.Dot(point, dis1.Direction);
                        dis1.Distance = double.Parse((distanceMin - distanceMax).ToString("0.000"));

                        if (distance == null)
                        {
                            distance = dis1;
                        }
                        else
                        {
                            DistanceInfo distanceNew = DistanceInfo.Max(distance, dis1);
                            distance.Distance = distanceNew.Distance;
                            distance.Direction = distanceNew.Direction;
                        }
                    }
                }
            }

            return distance;
        }
        /// <summary>
        /// 获取面与几何体之间的粗略距离
        /// </summary>
        private static DistanceInfo GetDistanceRough(Shape3 shape, ShapeGeometry geometry2)
        {
            // A face-versus-solid form of the probe. Besides the best separation, it lists the six
            // per-axis gap and top-difference entries the same way the geometry form does.
            DistanceInfo distance = null;
            for (int x = -1; x < 2; x++)
            {
                for (int y = -1; y < 2; y++)
                {
                    for (int z = -1; z < 2; z++)
                    {
                        if (x == 0 && y == 0 && z == 0)
                        {
                            continue;
                        }
                        double distanceMax = double.MinValue;
                        double distanceMin = double.MaxValue;
                        double distanceMax2 = double.MinValue;
                        DistanceInfo dis1 = new DistanceInfo();
                        DistanceInfo dis2 = new DistanceInfo();
                        dis1.Direction = Vector3.GetTransform(new Vector3(x, y, z), geometry2.TopRotX, geometry2.TopRotY, geometry2.TopRotZ).normalize;
                        dis2.Direction = Vector3.GetTransform(new Vector3(x, y, z), geometry2.TopRotX, geometry2.TopRotY, geometry2.TopRotZ).normalize;
                        foreach (Point3D point1 in geometry2.Points)
                        {
                            distanceMax = Math.Max(distanceMax, Vector3.Dot(point1, dis1.Direction));
                        }
                        foreach (Point3D point in shape.Points)
                        {
                            distanceMin = Math.Min(distanceMin, Vector3.Dot(point, dis1.Direction));
                        }
                        foreach (Point3D point in shape.Points)
                        {
                            distanceMax2 = Math.Max(distanceMax2, Vector3.Dot(point, dis1.Direction));
                        }
                        dis1.Distance = double.Parse((distanceMin - distanceMax).ToString("0.000"));
                        dis2.Distance = double.Parse((distanceMax2 - distanceMax).ToString("0.000"));

                        if (distance == null)
                        {
                            distance = dis1;
                        }
                        else
                        {
                            DistanceInfo distanceNew = DistanceInfo.Max(distance, dis1);
                            distance.Distance = distanceNew.Distance;
                            distance.Direction = distanceNew.Direction;
                        }
                        if ((x == 0 && y == 0 && z != 0) || (x == 0 && z == 0 && y != 0) || (y == 0 && z == 0 && x != 0))
                        {
                            distance.Distances.Add(dis1);
                            distance.Distances2.Add(dis2);
                        }
                    }
                }
            }
            return distance;
        }
        /// <summary>
        /// 判断获取两个几何体是否相交
        /// </summary>
        public static bool IsIntersect(ShapeGeometry geometry1, ShapeGeometry geometry2, bool ignore = false)
        {
            // Only runs for two polyhedra, and anything involving a cylinder returns false. Each
            // face of geometry1 is tested on its own thread, with at most two left alive before
            // the next starts.
            if (geometry1.Type != 1 && geometry2.Type != 1)
            {
                Dictionary<string, Thread> _threadList = new Dictionary<string, Thread>();
                List<List<bool>> boolList = new List<List<bool>>();
                for (int i = 0; i < geometry1.Shapes.Count; i++)
                {
                    List<bool> bool1 = new List<bool>();
                    boolList.Add(bool1);
                    Shape3 shape1 = geometry1.Shapes[i];
                    IsIntersectByNewThread(geometry2, ignore, _threadList, i, bool1, shape1);
                    SleepNewThread(_threadList, 2);
                    // From the fourth face on, the three previous faces' results are checked. Any
                    // finished true ends the search, and threads still running are left to finish
                    // on their own.
                    if (i > 2)
                    {
                        // A list is empty until its thread has finished, so the Count checks keep
                        // unfinished faces from being read.
                        if ((boolList[i - 3].Count > 0 && boolList[i - 3][0]) || (boolList[i - 2].Count > 0 && boolList[i - 2][0]) || boolList[i - 1].Count > 0 && boolList[i - 1][0])
                        {
                            return true;
                        }
                    }
                }
                // After the join every face list holds its one result, and any true means
                // intersection.
                SleepNewThread(_threadList);
                foreach (List<bool> bools in boolList)
                {
                    if (bools.Contains(true))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 判断获取两个几何体是否相交(新线程)
        /// </summary>
        private static void IsIntersectByNewThread(ShapeGeometry geometry2, bool ignore, Dictionary<string, Thread> _threadList, int i, List<bool> list, Shape3 shape)
        {
            // Appends exactly one bool per face, which the caller reads as its list's first
            // element.
            ThreadStart fun1 = new ThreadStart(() =>
            {
                if (IsIntersect(shape, geometry2, ignore))
                {
                    list.Add(true);
                }
                else
                {
                    list.Add(false);
                }
            });
            Thread thread2 = new Thread(fun1);
            if (!_threadList.ContainsKey(i.ToString()))
            {
                _threadList.Add(i.ToString(), thread2);
            }
            thread2.Start();
        }
        /// <summary>
        /// 线程睡眠
        /// </summary>
        private static void SleepNewThread(Dictionary<string, Thread> _threadList, int cnt = 0)
        {
            // Finished threads are removed from the dictionary first. If more than cnt are still
            // alive, it sleeps 1 ms and calls itself again. cnt = 0 waits for all of them, and
            // each poll adds one call to the stack.
            List<string> haveKey = new List<string>();
            foreach (KeyValuePair<string, Thread> keyValuePair in _threadList)
            {
                if (keyValuePair.Value.IsAlive == false && !haveKey.Contains(keyValuePair.Key))
                {
                    haveKey.Add(keyValuePair.Key);
                }
            }
            for (int i = 0; i < haveKey.Count; i++)
            {
                if (_threadList.ContainsKey(haveKey[i]))
                {
                    _threadList.Remove(haveKey[i]);
                }
            }
            if (_threadList.Count() > cnt)
            {
                Thread.Sleep(1);
                SleepNewThread(_threadList, cnt);
            }
        }
        /// <summary>
        /// 获取面与几何体之间的距离信息
        /// </summary>
        public static DistanceInfo GetDistance(Shape3 shape, ShapeGeometry geometry, bool isCheckIntersect = true)
        {
            // Returns a blank DistanceInfo when the face meets the solid (unless the check is
            // turned off), and null when the solid has no faces. Otherwise it returns the
            // DistanceInfo.Min of the face's distance to each face of the solid.
            DistanceInfo distance = new DistanceInfo();
            if (!isCheckIntersect || !IsIntersect(shape, geometry))
            {
                distance = null;
                foreach (Shape3 shape1 in geometry.Shapes)
                {
                    DistanceInfo dis1 = Shape3.GetDistance(shape, shape1);
                    if (distance == null)
                    {
                        distance = dis1;
                    }
                    else
                    {
                        distance = DistanceInfo.Min(distance, dis1);
                    }
                }
            }
            return distance;
        }
        /// <summary>
        /// 判断面与几何体是否相交
        /// </summary>
        public static bool IsIntersect(Shape3 shape, ShapeGeometry geometry, bool ignore = false)
        {
            // Runs in two passes. First, every edge of the solid that the rough probe cannot
            // separate from the face is intersected exactly with the face. Only if that finds
            // nothing are the face's own edges tested against the solid. This second pass also
            // catches a face that passes through the solid without any solid edge piercing it.
            bool isIntersect = false;
            List<Intersection> crossPoints = new List<Intersection>();
            foreach (Line3D line in geometry.Lines)
            {
                DistanceInfo distance = GetDistanceRough(line, shape.Points, geometry.TopRotX, geometry.TopRotY, geometry.TopRotZ);
                if (distance.Distance <= 0)
                {
                    crossPoints.AddRange(Shape3.GetIntersectPoint(line, shape, ignore));
                }
            }

            // The second pass stops at the first face edge that hits, while the first pass
            // collects every crossing before deciding.
            if (crossPoints.Count == 0)
            {
                foreach (Line3D line in shape.Lines)
                {
                    DistanceInfo distance = GetDistanceRough(line, geometry.Points, geometry.TopRotX, geometry.TopRotY, geometry.TopRotZ);
                    if (distance.Distance <= 0)
                    {
                        if (IsIntersect(line, geometry, ignore))
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                isIntersect = true;
            }
            return isIntersect;
        }
        /// <summary>
        /// 获取线段与几何体之间的距离信息
        /// </summary>
        public static DistanceInfo GetDistance(Point3D start, Point3D end, ShapeGeometry geometry)
        {
            DistanceInfo distance = new DistanceInfo();
            // A segment that meets the solid gets a blank DistanceInfo instead of a measured one.
            if (!IsIntersect(start, end, geometry))
            {
                distance = null;
                foreach (Shape3 shape in geometry.Shapes)
                {
                    DistanceInfo dis1 = Shape3.GetDistance(start, end, shape);
                    if (distance == null)
                    {
                        distance = dis1;
                    }
                    else
                    {
                        distance = DistanceInfo.Min(distance, dis1);
                    }
                }
            }
            return distance;
        }
        /// <summary>
        /// 判断线与几何体是否相交
        /// </summary>
        public static bool IsIntersect(Line3D line, ShapeGeometry geometry, bool ignore = false)
        {
            bool isIntersect = false;
            Point3D lastPoint = null;
            // GetPoint is treated as a polyline, and each consecutive pair of points is tested as
            // its own segment. A line giving a single point is never reported as intersecting.
            foreach (Point3D point in line.GetPoint())
            {
                if (lastPoint != null)
                {
                    if (IsIntersect(lastPoint, point, geometry, ignore))
                    {
                        return true;
                    }
                }
                lastPoint = point;
            }
            return isIntersect;
        }
        /// <summary>
        /// 判断线与几何体是否相交
        /// </summary>
        public static bool IsIntersect(Point3D start, Point3D end, ShapeGeometry geometry, bool ignore = false)
        {
            bool isIntersect = false;
            List<Intersection> crossPoints = new List<Intersection>();
            foreach (Shape3 shape in geometry.Shapes)
            {
                // Any face crossing settles the test at once. Only a segment that crosses no face
                // is checked for lying inside through its endpoints, since such a segment lies
                // wholly inside or wholly outside.
                Intersection intersection = Shape3.GetIntersectPoint(start, end, shape, ignore);
                if (intersection != null)
                {
                    return isIntersect = true;
                }
            }
            if (!isIntersect)
            {
                if (Contains(start, geometry, ignore) || Contains(end, geometry, ignore))
                {
                    isIntersect = true;
                }
            }
            return isIntersect;
        }
        /// <summary>
        /// 获取点与几何体之间的距离信息
        /// </summary>
        public static DistanceInfo GetDistance(Point3D point, ShapeGeometry geometry)
        {
            DistanceInfo distance = new DistanceInfo();
            // A point inside or on the solid gets a blank DistanceInfo. Otherwise it gets the
            // DistanceInfo.Min over the faces, or null for a solid with no faces.
            if (!Contains(point, geometry))
            {
                distance = null;
                foreach (Shape3 shape in geometry.Shapes)
                {
                    DistanceInfo dis1 = Shape3.GetDistance(point, shape);
                    if (distance == null)
                    {
                        distance = dis1;
                    }
                    else
                    {
                        distance = DistanceInfo.Min(distance, dis1);
                    }
                }
            }
            return distance;
        }
        /// <summary>
        /// 判断点是否在几何体内或表面
        /// </summary>
        public static bool Contains(Point3D point, ShapeGeometry geometry, bool ignore = false)
        {
            // If the rough probe finds a separating direction, the answer is false at once.
            // Without ignore, a point lying on any face counts as contained. With ignore, a probe
            // result of exactly 0 returns false. The remaining cases go to ray casting with an
            // odd/even crossing count.
            bool isCon = false;
            DistanceInfo distance = GetDistanceRough(point, geometry.Points, geometry.TopRotX, geometry.TopRotY, geometry.TopRotZ);
            if (distance.Distance > 0)
            {
                return false;
            }
            if (!ignore)
            {
                foreach (Shape3 shape in geometry.Shapes)
                {
                    if (Shape3.Contains(point, shape))
                    {
                        isCon = true;
                        break;
                    }
                }
            }
            else if (distance.Distance >= 0)
            {
                return false;
            }
            if (!isCon)
            {
                // The ray starts at the point and passes through the end of the first face's first
                // edge, stretched far past it. With ignore, the aim moves to the first face that
                // does not contain the point.
                Vector3 vector = geometry.Shapes[0].Lines[0].End - point;
                if (ignore)
                {
                    foreach (Shape3 shape in geometry.Shapes)
                    {
                        if (!Shape3.Contains(point, shape))
                        {
                            vector = shape.Lines[0].End - point;
                            break;
                        }
                    }
                }
                List<Intersection> points1 = GetIntersectPoint(point, geometry.Shapes[0].Lines[0].End + vector.normalize * 100000000, geometry);
                int count = 0;
                // Crossings are counted per merged hit. For example, a point inside a box whose
                // ray leaves once counts 1 (odd, inside), and a point outside whose ray enters and
                // leaves counts 2 (even, outside).
                foreach (Intersection point1 in points1)
                {
                    // A hit that merged several faces' points is rebuilt as a face from those
                    // points and tested again. It counts only when that test returns an
                    // intersection with no points.
                    if (point1.Points.Count > 2)
                    {
                        Shape3 shape1 = new Shape3(point1.Points);
                        Intersection point2 = Shape3.GetIntersectPoint(point, geometry.Shapes[0].Lines[0].End + vector.normalize * 100000000, shape1, ignore);
                        if (point2 != null)
                        {
                            if (point2.Points.Count == 0)
                            {
                                count++;
                            }
                        }
                    }
                    else if (point1.Points.Count == 2)
                    {
                        // A hit carrying two points is treated as the ray meeting an edge. It
                        // counts only when two faces owning both points give side values of
                        // opposite sign, so grazing an edge is not counted as a crossing.
                        Line3D line = new Line3D(point1.Points[0], point1.Points[1]);
                        if (Line3D.IsIntersect(point, geometry.Shapes[0].Lines[0].End + vector.normalize * 100000000, line))
                        {
                            Vector3 vector2 = Vector3.Cross(line.Direction, vector.normalize);
                            double d1 = 0;
                            foreach (Shape3 shape in geometry.Shapes)
                            {
                                bool isIn = false;
                                foreach (Line3D line2 in shape.Lines)
                                {
                                    if (Line3D.IsOnline(point1.Points[0], line2) && Line3D.IsOnline(point1.Points[1], line2))
                                    {
                                        isIn = true;
                                        break;
                                    }
                                }
                                if (isIn)
                                {
                                    Point3D point2 = point1.Point + vector.normalize * 0.1;
                                    Point3D point3 = point1.Point - vector.normalize * 0.1;
                                    double d2 = Vector3.Dot(point2 - point1.Point, vector2.normalize);
                                    if (Shape3.GetDistance(point2, shape).Distance > Shape3.GetDistance(point3, shape).Distance)
                                    {
                                        d2 = Vector3.Dot(point3 - point1.Point, vector2.normalize);
                                    }
                                    if (d1 != 0 && d2 * d1 < 0)
                                    {
                                        count++;
                                        break;
                                    }
                                    else
                                    {
                                        d1 = d2;
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        // A hit with fewer than two points counts as one crossing.
                        count++;
                    }
                }
                if (count % 2 != 0)
                {
                    isCon = true;
                }
            }

            return isCon;
        }
        /// <summary>
        /// 获取线与几何体的交点
        /// </summary>
        public static List<Intersection> GetIntersectPoint(Line3D line, ShapeGeometry geometry, bool ignore = false)
        {
            List<Intersection> points = new List<Intersection>();
            Point3D lastPoint = null;
            // The line is split into consecutive point pairs from GetPoint, and the hits of every
            // pair are gathered in order.
            foreach (Point3D point in line.GetPoint())
            {
                if (lastPoint != null)
                {
                    points.AddRange(GetIntersectPoint(lastPoint, point, geometry, ignore));
                }
                lastPoint = point;
            }
            return points;
        }
        /// <summary>
        /// 获取线段与几何体的交点
        /// </summary>
        public static List<Intersection> GetIntersectPoint(Point3D start, Point3D end, ShapeGeometry geometry, bool ignore = false)
        {
            // Collects the face hits of one segment. Hits whose points agree after
            // Point3D.Round(…, 1) are merged into a single entry by joining their point lists. For
            // example, a segment through an edge shared by two faces yields one entry, not two.
            List<Intersection> points = new List<Intersection>();
            foreach (Shape3 shape in geometry.Shapes)
            {
                Intersection point = Shape3.GetIntersectPoint(start, end, shape, ignore);
                if (point != null)
                {
                    bool badd = false;//是否添加
                    foreach (Intersection point1 in points)
                    {
                        // A new hit is merged into every earlier entry it matches, and it is added
                        // as a new entry only when it matches none.
                        if (Point3D.Round(point1.Point, 1) == Point3D.Round(point.Point, 1))//是否为同一点
                        {
                            badd = true;
                            foreach (Point3D point2 in point.Points)
                            {
                                if (!point1.Points.Contains(point2))
                                {
                                    point1.Points.Add(point2);
                                }
                            }
                        }
                    }
                    if (!badd)
                    {
                        points.Add(point);
                    }
                }
            }
            return points;
        }
    }
}
