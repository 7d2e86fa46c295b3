/*
 * Represents a 3D point held in a single Vector3, with point arithmetic, exact and tolerance-based
 * equality, rounding, transformation about a centre, and geometric tests built on distances and
 * cross products. Sums and differences convert each coordinate to decimal before combining them.
 * Point minus point yields a Vector3, which Collinear, GetPointIsInLine, IsCoplanar and SameSide
 * then measure. Trans goes through PointAtoB and Vector3.GetTransform and adds the result back
 * onto the centre.
 */
using System.Collections.Generic;

namespace Fentavan.AssemblyDataAnalysis.Models {
    public class Point3D {
        /// <summary>
        /// PRECISION is the default tolerance for Equals(other, tolerance), the side-length test in
        /// Collinear and the plane-distance test in IsCoplanar; GetPointIsInLine takes its own
        /// range, which defaults to the same value.
        /// </summary>
        public const double PRECISION = 0.0001;
        public Vector3 vector = new Vector3();
        [Newtonsoft.Json.JsonIgnore]
        public Vector3 normalize => vector.normalize;
        public Point3D() {
            vector = new Vector3();
        }
        public Point3D(double x, double y, double z) {
            vector = new Vector3(x, y, z);
        }
        public Point3D(int x, int y, int z) {
            vector = new Vector3(x, y, z);
        }
        public Point3D(decimal x, decimal y, decimal z) {
            vector = new Vector3(x, y, z);
        }
        public Point3D(Vector3 coordinates) {
            vector = coordinates;
        }
        public double X {
            get => vector.X;
            set => vector.X = value;
        }
        public double Y {
            get => vector.Y;
            set => vector.Y = value;
        }
        public double Z {
            get => vector.Z;
            set => vector.Z = value;
        }
        /// <summary>
        /// Origin returns this one shared instance every time. X, Y, Z, Round and Trans all mutate
        /// in place, so changing the object it returns changes it for every caller.
        /// </summary>
        static readonly Point3D origin = new Point3D(0d, 0d, 0d);
        public static Point3D Origin => origin;
        // Point3D相加得到新的Point3D
        public static Point3D operator +(Point3D point, Vector3 post) {
            // Each coordinate is added in decimal; casting a double to decimal throws
            // OverflowException for NaN, infinity or magnitudes beyond decimal's range.
            return new Point3D(
                (decimal)point.X + (decimal)post.X,
                (decimal)point.Y + (decimal)post.Y,
                (decimal)point.Z + (decimal)post.Z
                );
        }
        /// <summary>
        /// Adds the same scalar to all three axes, e.g. (1, 2, 3) + 0.5 gives (1.5, 2.5, 3.5);
        /// Shape3 uses this to shift points before rounding them to whole numbers.
        /// </summary>
        public static Point3D operator +(Point3D point, double post) {
            return new Point3D(
                (decimal)point.X + (decimal)post,
                (decimal)point.Y + (decimal)post,
                (decimal)point.Z + (decimal)post
                );
        }
        public static implicit operator Point3D(Vector3 vector) {
            return new Point3D(vector.X, vector.Y, vector.Z);
        }
        public static implicit operator Vector3(Point3D point) {
            return point.vector;
        }
        public static Point3D FromVector(Vector3 vector) {
            return new Point3D(vector);
        }

        /// <summary>
        /// 判断三点是否共线
        /// </summary>
        public static bool Collinear(Point3D p1, Point3D p2, Point3D p3) {
            // Any coincident pair makes the three points collinear; coincidence here is Point3D
            // ==, which defers to Vector3's == on the wrapped vectors.
            if (p1 == p2 || p1 == p3 || p2 == p3) {
                return true;
            }
            Vector3 v12 = p2 - p1;
            Vector3 v13 = p3 - p1;
            Vector3 v23 = p3 - p2;
            double max = System.Math.Max(v12.Magnitude, System.Math.Max(v13.Magnitude, v23.Magnitude));
            // The points are collinear when the longest side equals the sum of the other two
            // within PRECISION. For p1=(0,0,0), p2=(2,0,0), p3=(1,0,0): |v12|=2 and |v13|=|v23|=1,
            // v12 is the longest, and |2−1−1|=0 passes. When neither v12 nor v23 is strictly
            // longest, the else branch treats v13 as the longest side.
            if (v12.Magnitude > v13.Magnitude && v12.Magnitude > v23.Magnitude) {
                return System.Math.Abs(v12.Magnitude - v13.Magnitude - v23.Magnitude) < Point3D.PRECISION;
            } else if (v23.Magnitude > v12.Magnitude && v23.Magnitude > v13.Magnitude) {
                return System.Math.Abs(v23.Magnitude - v13.Magnitude - v12.Magnitude) < Point3D.PRECISION;
            } else {
                return System.Math.Abs(v13.Magnitude - v23.Magnitude - v12.Magnitude) < Point3D.PRECISION;
            }
        }
        /// <summary>
        /// 判断共线上点是否在两点间
        /// </summary>
        public static bool GetPointIsInLine(Point3D pf, Point3D p1, Point3D p2, double range = 0.0001) {
            //共线判断不准，及取近似值
            if (p1 == p2 || p1 == pf || p2 == pf) {
                return true;
            }
            // pf lies between p1 and p2 when |p1p2| equals |p1pf|+|pfp2| within range; a point off
            // the line or past either end makes the two parts longer. The coincidence check above
            // returns true first, including when p1 equals p2, whatever pf is.
            Vector3 v1 = pf - p1;
            Vector3 v0 = p2 - p1;
            Vector3 v3 = p2 - pf;
            return (System.Math.Abs(v0.Magnitude - v1.Magnitude - v3.Magnitude) <= range);
        }
        public void Round(int i = 1) {
            vector = Vector3.Round(vector, i);
        }
        public static Point3D Round(Point3D point, int i = 1) {
            return (Point3D)Vector3.Round(point, i);
        }
        /// <summary>
        /// Exact equality is whatever Vector3's == reports for the wrapped vectors; both
        /// Equals(Point3D) and Equals(object) route here, while Equals(other, tolerance) uses
        /// Vector3.Equals with a tolerance instead.
        /// </summary>
        public static bool operator ==(Point3D a, Point3D b) {
            return a?.vector == b?.vector;
        }
        public static bool operator !=(Point3D a, Point3D b) {
            return !(a?.vector == b?.vector);
        }
        /// <summary>
        /// 判断是否相同
        /// </summary>
        public bool Equals(Point3D other, double tolerance = PRECISION) {
            return vector.Equals(other.vector, tolerance);
        }
        public bool Equals(Point3D other) {
            return this == other;
        }

        public override bool Equals(object obj) {
            return obj is Point3D && Equals((Point3D)obj);
        }

        /// <summary>
        /// Summing the component hashes gives points with permuted coordinates, such as (1,2,3) and
        /// (3,2,1), the same hash.
        /// </summary>
        public override int GetHashCode() {
            return X.GetHashCode() + Y.GetHashCode() + Z.GetHashCode();
        }

        #region 运算符
        /// <summary>
        /// 点减向量得新点
        /// </summary>
        public static Point3D operator -(Point3D point, Vector3 post) {
            // Negates the vector and reuses the point-plus-vector operator, so the subtraction is
            // also done in decimal.
            return point + (-post);
        }
        /// <summary>
        /// 两点相减得向量
        /// </summary>
        public static Vector3 operator -(Point3D end, Point3D start) {
            // 以原点为起点的向量
            return new Vector3(
                (decimal)end.X - (decimal)start.X,
                (decimal)end.Y - (decimal)start.Y,
                (decimal)end.Z - (decimal)start.Z
                );
        }
        #endregion
        /// <summary>
        /// Returns B − A, the vector pointing from A to B.
        /// </summary>
        public static Vector3 PointAtoB(Point3D A, Point3D B) {
            return B - A;
        }
        /// <summary>
        /// 变换
        /// </summary>
        public void Trans(Transform transform) => Trans(new Point3D(), transform);
        /// <summary>
        /// 变换
        /// </summary>
        public void Trans(Point3D center, Transform transform) {
            // Writes the transformed coordinates back into this point, mutating it in place. The
            // parameterless overload uses a fresh Point3D() as its centre.
            var point = Point3D.Trans(this, center, transform);
            this.X = point.X;
            this.Y = point.Y;
            this.Z = point.Z;
        }
        public static Point3D Trans(Point3D point, Point3D center, Transform transform) {
            // Makes the point relative to center, transforms that vector and adds it back, so the
            // transform acts about center rather than about the coordinate origin.
            Vector3 line = Point3D.PointAtoB(center, point);
            line = line.GetTransform(transform);
            return center + line;
        }
        /// <summary>
        /// 判断点集中的所有点是否共面
        /// </summary>
        public static bool IsCoplanar(List<Point3D> points) {
            // Lists of three or fewer points return true without any test.
            if (points.Count > 3) {
                var v12 = (points[1] - points[0]).normalize;
                var v13 = (points[2] - points[1]).normalize;
                // If the first two directions are parallel or opposite, the points may all lie on
                // one line; the loop below keeps replacing v13 with the direction from points[1]
                // to each later point until one is not parallel to v12.
                if (v12 == v13 || v12 == -v13) {
                    for (int i = 3; i < points.Count; i++) {
                        if (v12 == v13 || v12 == -v13) {
                            v13 = (points[i] - points[1]).normalize;
                        } else {
                            break;
                        }
                    }
                    // Every direction stayed parallel, so all points are collinear and count as
                    // coplanar.
                    if (v12 == v13 || v12 == -v13) {
                        return true;
                    }
                }
                // The plane is normal·p = d, built from the first non-parallel pair of directions
                // and anchored at points[0].
                var normal = Vector3.Cross(v12, v13).normalize;
                var d = Vector3.Dot(points[0], normal);
                foreach (var point in points) {
                    // The comparison allows a tolerance of PRECISION, so rounding noise does not
                    // make coplanar points fail the test.
                    if (System.Math.Abs(Vector3.Dot(point, normal) - d) > PRECISION) {
                        return false;
                    }
                }
            }
            return true;
        }
        public static bool PointInTriangle(Point3D P, Point3D A, Point3D B, Point3D C) {
            // A point equal to a vertex is inside. Otherwise the point must be coplanar with the
            // triangle; the four-point list makes IsCoplanar run its real test.
            if (P == A || P == B || P == C) {
                return true;
            }
            if (IsCoplanar(new List<Point3D>() { P, A, B, C })) {
                // P is inside when, for each edge, it lies on the same side as the opposite
                // vertex.
                return SameSide(A, B, C, P) && SameSide(B, C, A, P) && SameSide(C, A, B, P);
            }
            return false;
        }
        public static bool SameSide(Point3D A, Point3D B, Point3D C, Point3D P) {
            Vector3 AB = B - A;
            Vector3 AC = C - A;
            Vector3 AP = P - A;
            // v1 and v2 are the normals of triangles ABC and ABP; Vector3.SameSide compares them
            // to decide whether C and P fall on the same side of line AB.
            Vector3 v1 = Vector3.Cross(AB, AC);
            Vector3 v2 = Vector3.Cross(AB, AP);
            return Vector3.SameSide(v1, v2);
        }
    }
}
