/*
 * A 3D vector that stores doubles but runs many operations through decimal to limit rounding
 * drift, converting back to double afterwards. Vector addition and subtraction snap components
 * within PRECISION of zero to exactly 0, and equality is approximate, so vectors that differ by
 * less than 1e-12 per component compare equal. Rotation comes in two forms: successive turns about
 * X, Y and Z in degrees, and a turn about an arbitrary axis. The angle helpers build on these:
 * they round normalized directions to two decimals to catch parallel and opposite cases, then fall
 * back to the arccos of the dot product.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    public class Vector3
    {
        /// <summary>
        /// A shared tolerance: vector + and -, Normalize, the tolerant Equals and SameSide treat
        /// differences at or below it as zero, while == uses a strict &lt;.
        /// </summary>
        public const double PRECISION = 1e-12;

        public double X;
        public double Y;
        public double Z;

        /// <summary>
        /// The largest and smallest component, not a length; for example, (3, -5, 1) gives Max 3
        /// and Min -5.
        /// </summary>
        public double Max => Math.Max(Math.Max(X, Y), Z);
        public double Min => Math.Min(Math.Min(X, Y), Z);

        public static Vector3 Round(Vector3 vector)
        {
            return Round(vector, 1);
        }

        /// <summary>
        /// Uses decimal.Round, which rounds midpoints to even by default, so 0.25 rounded to one
        /// place gives 0.2. Casting NaN, infinity or a double beyond decimal range throws
        /// OverflowException.
        /// </summary>
        public static Vector3 Round(Vector3 vector, int i)
        {
            return new Vector3(decimal.Round((decimal)vector.X, i), decimal.Round((decimal)vector.Y, i), decimal.Round((decimal)vector.Z, i));
        }

        /// <summary>
        /// Distance and Magnitude give the same Euclidean length: the squares are summed in
        /// decimal, and only the sum returns to double for Math.Sqrt. For example, (3, 4, 0) gives
        /// 5. A component above about 2.8e14 overflows decimal when squared, and that throws.
        /// </summary>
        public double Distance => Math.Sqrt((double)((decimal)X * (decimal)X + (decimal)Y * (decimal)Y + (decimal)Z * (decimal)Z));

        public double Magnitude => Math.Sqrt((double)((decimal)X * (decimal)X + (decimal)Y * (decimal)Y + (decimal)Z * (decimal)Z));

        /// <summary>
        /// The squared length, computed without the square root, so it is cheaper when only
        /// comparing lengths.
        /// </summary>
        public double Square => (double)((decimal)X * (decimal)X + (decimal)Y * (decimal)Y + (decimal)Z * (decimal)Z);

        /// <summary>
        /// Recomputed on each read. JsonIgnore keeps serialization from emitting it, since each
        /// normalized vector would otherwise nest a fresh normalized vector without end.
        /// </summary>
        [JsonIgnore]
        public Vector3 normalize => Normalize();

        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// Values are converted to double, so any decimal precision beyond double is lost.
        /// </summary>
        public Vector3(decimal x, decimal y, decimal z)
        {
            X = (double)x;
            Y = (double)y;
            Z = (double)z;
        }

        public Vector3(int x, int y, int z) : this((double)x, (double)y, (double)z)
        {
        }

        /// <summary>
        /// Sets all three components to the same value; for example, new Vector3(2.0) is (2, 2, 2).
        /// </summary>
        public Vector3(double value)
        {
            X = Y = Z = value;
        }

        public Vector3()
        {
            X = Y = Z = 0;
        }

        /// <summary>
        /// Each of these returns a new instance, so a caller may change the public fields of the
        /// result without affecting others. Up is +Y, forward is +Z and right is +X.
        /// </summary>
        public static Vector3 zero => new Vector3();
        public static Vector3 up => new Vector3(0d, 1d, 0d);
        public static Vector3 right => new Vector3(1d, 0d, 0d);
        public static Vector3 left => new Vector3(-1d, 0d, 0d);
        public static Vector3 down => new Vector3(0d, -1d, 0d);
        public static Vector3 back => new Vector3(0d, 0d, -1d);
        public static Vector3 forward => new Vector3(0d, 0d, 1d);
        public static Vector3 one => new Vector3(1d, 1d, 1d);

        public override string ToString()
        {
            // InvariantCulture keeps the separator a '.', whatever the current culture is.
            return string.Format(CultureInfo.InvariantCulture, "{0}, {1}, {2}", X, Y, Z);
        }

        public double[] ToArray()
        {
            return new[] { X, Y, Z };
        }

        /// <summary>
        /// Unary negation, with no zero snapping.
        /// </summary>
        public static Vector3 operator -(Vector3 v2)
        {
            return new Vector3(0 - v2.X, 0 - v2.Y, 0 - v2.Z);
        }

        /// <summary>
        /// The snap turns float noise into exact zeros; for example, (0.1 + 0.2) - 0.3 is about
        /// 5.6e-17 in double and becomes 0.
        /// </summary>
        public static Vector3 operator -(Vector3 v1, Vector3 v2)
        {
            double x, y, z;
            x = v1.X - v2.X;
            y = v1.Y - v2.Y;
            z = v1.Z - v2.Z;
            x = Math.Abs(x) <= PRECISION ? 0 : x;
            y = Math.Abs(y) <= PRECISION ? 0 : y;
            z = Math.Abs(z) <= PRECISION ? 0 : z;
            return new Vector3(x, y, z);
        }

        public static Vector3 operator +(Vector3 v1, Vector3 v2)
        {
            double x, y, z;
            x = v1.X + v2.X;
            y = v1.Y + v2.Y;
            z = v1.Z + v2.Z;
            x = Math.Abs(x) <= PRECISION ? 0 : x;
            y = Math.Abs(y) <= PRECISION ? 0 : y;
            z = Math.Abs(z) <= PRECISION ? 0 : z;
            return new Vector3(x, y, z);
        }

        /// <summary>
        /// Adds a scalar to each component in decimal, without the snapping that vector addition
        /// does; a NaN argument throws on the cast.
        /// </summary>
        public static Vector3 operator +(Vector3 v1, double value)
        {
            return new Vector3((decimal)v1.X + (decimal)value, (decimal)v1.Y + (decimal)value, (decimal)v1.Z + (decimal)value);
        }

        public static Vector3 Add(Vector3 vector1, Vector3 vector2)
        {
            return vector1 + vector2;
        }

        public static Vector3 Add(Vector3 vector, double value)
        {
            return vector + value;
        }

        public static Vector3 Subtract(Vector3 vector1, Vector3 vector2)
        {
            return vector1 - vector2;
        }

        /// <summary>
        /// Unlike scalar addition, this stays in double and does no snapping.
        /// </summary>
        public static Vector3 operator -(Vector3 v1, double value)
        {
            return new Vector3(v1.X - value, v1.Y - value, v1.Z - value);
        }

        public static Vector3 Subtract(Vector3 vector, double value)
        {
            return vector - value;
        }

        /// <summary>
        /// The component-wise product, not a dot or cross product; for example, (1, 2, 3) times (4,
        /// 5, 6) is (4, 10, 18).
        /// </summary>
        public static Vector3 operator *(Vector3 vector1, Vector3 vector2)
        {
            return new Vector3((decimal)vector1.X * (decimal)vector2.X, (decimal)vector1.Y * (decimal)vector2.Y, (decimal)vector1.Z * (decimal)vector2.Z);
        }

        /// <summary>
        /// Summed in decimal, then converted back to double.
        /// </summary>
        public static double Dot(Vector3 v1, Vector3 v2)
        {
            return (double)((decimal)v1.X * (decimal)v2.X + (decimal)v1.Y * (decimal)v2.Y + (decimal)v1.Z * (decimal)v2.Z);
        }

        /// <summary>
        /// Right-handed cross product; right × up = (0, 0, 1), which is forward.
        /// </summary>
        public static Vector3 Cross(Vector3 vector1, Vector3 vector2)
        {
            return new Vector3
                (
                    (decimal)vector1.Y * (decimal)vector2.Z - (decimal)vector1.Z * (decimal)vector2.Y,
                    (decimal)vector1.Z * (decimal)vector2.X - (decimal)vector1.X * (decimal)vector2.Z,
                    (decimal)vector1.X * (decimal)vector2.Y - (decimal)vector1.Y * (decimal)vector2.X
                );
        }

        public static Vector3 Multiply(Vector3 vector1, Vector3 vector2)
        {
            return vector1 * vector2;
        }

        public static Vector3 operator *(Vector3 vector, double factor)
        {
            // The double factor is cast to decimal, so NaN or infinity throws OverflowException.
            return vector * (decimal)factor;
        }

        public static Vector3 operator *(Vector3 vector, int factor)
        {
            return vector * (decimal)factor;
        }

        public static Vector3 operator *(Vector3 vector, decimal factor)
        {
            return new Vector3((decimal)vector.X * factor, (decimal)vector.Y * factor, (decimal)vector.Z * factor);
        }

        public static Vector3 Multiply(Vector3 vector, double factor)
        {
            return vector * factor;
        }

        /// <summary>
        /// Component-wise division in decimal; a zero component in vector2 throws
        /// DivideByZeroException instead of giving infinity.
        /// </summary>
        public static Vector3 operator /(Vector3 vector1, Vector3 vector2)
        {
            return new Vector3((decimal)vector1.X / (decimal)vector2.X, (decimal)vector1.Y / (decimal)vector2.Y, (decimal)vector1.Z / (decimal)vector2.Z);
        }

        public static Vector3 Divide(Vector3 vector1, Vector3 vector2)
        {
            return vector1 / vector2;
        }

        /// <summary>
        /// A factor of 0 throws DivideByZeroException, because the division is done in decimal.
        /// </summary>
        public static Vector3 operator /(Vector3 vector, double factor)
        {
            return new Vector3((decimal)vector.X / (decimal)factor, (decimal)vector.Y / (decimal)factor, (decimal)vector.Z / (decimal)factor);
        }

        public static Vector3 Divide(Vector3 vector, double factor)
        {
            return vector / factor;
        }

        /// <summary>
        /// If either side is null, including both, the result is false; so v == null is always
        /// false and v != null always true, and a null test needs (object)v == null.
        /// </summary>
        public static bool operator ==(Vector3 vector1, Vector3 vector2)
        {
            if ((object)vector1 == null || (object)vector2 == null)
            {
                return false;
            }
            return Math.Abs(vector1.X - vector2.X) < PRECISION && Math.Abs(vector1.Y - vector2.Y) < PRECISION && Math.Abs(vector1.Z - vector2.Z) < PRECISION;
        }

        public static bool operator !=(Vector3 vector1, Vector3 vector2)
        {
            return !(vector1 == vector2);
        }

        /// <summary>
        /// Uses &lt;= against the given tolerance. A call with one argument binds to the overload
        /// below, so this runs only when a tolerance is passed.
        /// </summary>
        public bool Equals(Vector3 other, double tolerance = PRECISION)
        {
            return Math.Abs(X - other.X) <= tolerance && Math.Abs(Y - other.Y) <= tolerance && Math.Abs(Z - other.Z) <= tolerance;
        }

        public bool Equals(Vector3 vector)
        {
            return this == vector;
        }

        public override int GetHashCode()
        {
            return X.GetHashCode() + Y.GetHashCode() + Z.GetHashCode();
        }

        /// <summary>
        /// Routes to the tolerant ==, so Equals(object) is also approximate.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Vector3 && Equals((Vector3)obj);
        }

        public Vector3 Normalize()
        {
            return Normalize(this);
        }

        /// <summary>
        /// Returns a new unit vector and leaves the input unchanged; a zero vector returns (0, 0,
        /// 0) instead of dividing by zero. For example, (3, 0, 4) has length 5, scale 0.2 and
        /// result (0.6, 0, 0.8).
        /// </summary>
        public static Vector3 Normalize(Vector3 vector)
        {
            Vector3 value = new Vector3();
            if (vector.Distance > 0)
            {
                decimal num = 1 / (decimal)vector.Distance;
                value.X = (double)((decimal)vector.X * num);
                value.Y = (double)((decimal)vector.Y * num);
                value.Z = (double)((decimal)vector.Z * num);
                value.X = Math.Abs(value.X) > PRECISION ? value.X : 0;
                value.Y = Math.Abs(value.Y) > PRECISION ? value.Y : 0;
                value.Z = Math.Abs(value.Z) > PRECISION ? value.Z : 0;
            }
            return value;
        }

        public Vector3 Inverse()
        {
            // Component-wise reciprocal in which a zero stays zero; for example, (2, 0, -4) gives
            // (0.5, 0, -0.25).
            return new Vector3((double)((decimal)X == 0M ? 0M : 1 / (decimal)X), (double)((decimal)Y == 0M ? 0M : 1 / (decimal)Y), (double)((decimal)Z == 0M ? 0M : 1 / (decimal)Z));
        }

        public Vector3 Abs()
        {
            return new Vector3(Math.Abs(X), Math.Abs(Y), Math.Abs(Z));
        }

        public Vector3 GetTransform(Transform transform)
        {
            return GetTransform(this, transform);
        }

        public Vector3 GetTransform(double rotX, double rotY, double rotZ)
        {
            return GetTransform(this, rotX, rotY, rotZ);
        }

        public static Vector3 GetTransform(Vector3 pos, Transform transform)
        {
            // Rotates first and then adds Position, so the offset is not rotated; for example, (1,
            // 0, 0) with RotZ 90 and Position (5, 0, 0) gives (5, 1, 0).
            return GetTransform(pos, transform.RotX, transform.RotY, transform.RotZ) + transform.Position;
        }

        /// <summary>
        /// Rotates about X, then Y, then Z, each turn acting on the coordinates already turned. An
        /// angle within PRECISION of zero skips its step, so no trig noise is added. For example,
        /// (1, 0, 0) with rotZ 90 gives x = cos 90° ≈ 6e-17, which snaps to 0, and y = 1.
        /// </summary>
        public static Vector3 GetTransform(Vector3 pos, double rotX, double rotY, double rotZ)
        {
            decimal v1;
            decimal x = (decimal)pos.X;
            decimal y = (decimal)pos.Y;
            decimal z = (decimal)pos.Z;
            // Multiplies by π/180 to turn degrees into radians.
            decimal rx = 0.017453292519943300M * (decimal)rotX;
            decimal ry = 0.017453292519943300M * (decimal)rotY;
            decimal rz = 0.017453292519943300M * (decimal)rotZ;
            if (Math.Abs(rotX) > PRECISION)
            {
                // About X: y' = y·cos − z·sin and z' = z·cos + y·sin. Both are computed before y
                // and z are written, so the second formula uses the old y.
                v1 = y * (decimal)Math.Cos((double)rx) - z * (decimal)Math.Sin((double)rx);
                decimal v2 = z * (decimal)Math.Cos((double)rx) + y * (decimal)Math.Sin((double)rx);
                y = v1;
                z = v2;
            }
            if (Math.Abs(rotY) > PRECISION)
            {
                // About Y: z' = z·cos − x·sin and x' = x·cos + z·sin, again written back only
                // after both are computed.
                v1 = z * (decimal)Math.Cos((double)ry) - x * (decimal)Math.Sin((double)ry);
                decimal v2 = x * (decimal)Math.Cos((double)ry) + z * (decimal)Math.Sin((double)ry);
                z = v1;
                x = v2;
            }
            if (Math.Abs(rotZ) > PRECISION)
            {
                // About Z: x' = x·cos − y·sin and y' = y·cos + x·sin.
                v1 = x * (decimal)Math.Cos((double)rz) - y * (decimal)Math.Sin((double)rz);
                decimal v2 = y * (decimal)Math.Cos((double)rz) + x * (decimal)Math.Sin((double)rz);
                x = v1;
                y = v2;
            }
            // The same threshold as PRECISION, written as a decimal literal because x, y and z are
            // decimal here.
            x = Math.Abs(x) > 0.000000000001M ? x : 0M;
            y = Math.Abs(y) > 0.000000000001M ? y : 0M;
            z = Math.Abs(z) > 0.000000000001M ? z : 0M;
            return new Vector3(x, y, z);
        }

        /// <summary>
        /// 绕指定轴旋转向量
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="angle"></param>
        /// <param name="vector"></param>
        /// <returns></returns>
        public static Vector3 GetTransform(Vector3 axis, double angle, Vector3 vector)
        {
            // Applies the Rodrigues rotation matrix for an angle in degrees; the axis is
            // normalized first, so its length does not scale the result. A zero axis normalizes to
            // (0, 0, 0), which leaves only cosa on the diagonal and just scales the vector by
            // cos(angle). Tiny results are not snapped here: axis (0, 0, 1), 90° and (1, 0, 0)
            // give about (6e-17, 1, 0).
            axis = axis.normalize;
            decimal cosa = (decimal)Math.Cos(angle * (Math.PI / 180));
            decimal sina = (decimal)Math.Sin(angle * (Math.PI / 180));
            decimal vcosa = 1 - cosa;
            decimal x = (decimal)axis.X;
            decimal y = (decimal)axis.Y;
            decimal z = (decimal)axis.Z;
            decimal[,] transM = new decimal[,]
            {
                {cosa+x*x*vcosa,x*y*vcosa-z*sina,x*z*vcosa+y*sina},
                {y*x*vcosa+z*sina,cosa+y*y*vcosa,y*z*vcosa-x*sina},
                {z*x*vcosa-y*sina,z*y*vcosa+x*sina,cosa+z*z*vcosa}
            };
            decimal a = transM[0, 0] * (decimal)vector.X + transM[0, 1] * (decimal)vector.Y + transM[0, 2] * (decimal)vector.Z;
            decimal b = transM[1, 0] * (decimal)vector.X + transM[1, 1] * (decimal)vector.Y + transM[1, 2] * (decimal)vector.Z;
            decimal c = transM[2, 0] * (decimal)vector.X + transM[2, 1] * (decimal)vector.Y + transM[2, 2] * (decimal)vector.Z;
            return new Vector3(a, b, c);
        }

        /// <summary>
        /// 是否点乘为正
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static bool SameSide(Vector3 v1, Vector3 v2)
        {
            // True when the angle between the vectors is at most 90° within tolerance;
            // perpendicular vectors and zero vectors count as the same side.
            return Dot(v1, v2) > -PRECISION;
        }

        /// <summary>
        /// 获取投影长度
        /// </summary>
        /// <param name="to"></param>
        /// <returns></returns>
        public double Shadow(Vector3 to)
        {
            return Shadow(this, to);
        }

        /// <summary>
        /// 获取投影长度
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static double Shadow(Vector3 from, Vector3 to)
        {
            // The signed length of from projected onto the direction of to; for example, (3, 4, 0)
            // onto (10, 0, 0) gives 3. A zero to normalizes to zero, which gives 0.
            return Dot(from, to.normalize);
        }

        /// <summary>
        /// 角度
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static double ArcAngle(Vector3 from, Vector3 to, bool isNoClockWise = true)
        {
            // Returns 0 for directions that are equal after rounding their normalized components
            // to two places, and 180 for opposite ones. Catching these first avoids Acos of a dot
            // slightly outside [-1, 1] and a zero cross product.
            if (Vector3.Round(from.normalize, 2) == Vector3.Round(to.normalize, 2))
            {
                return 0;
            }
            else if (Vector3.Round(from.normalize, 2) == -Vector3.Round(to.normalize, 2))
            {
                return 180;
            }
            Vector3 cross = Cross(from, to);
            double angle = Math.Acos(Dot(from.normalize, to.normalize)) * 180 / Math.PI;
            // Rotates from by the Acos angle about the cross product, reversed when isNoClockWise
            // is false; if that misses to, the result becomes 360 − angle. For example, from right
            // to up the cross is +Z and the angle 90: rotating right about +Z reaches up, which
            // gives 90. With the flag false the axis is −Z, which reaches (0, −1, 0), so the
            // result is 270.
            if (Vector3.Round(GetTransform(cross * (isNoClockWise ? 1d : -1d), angle, from).normalize, 2) != Vector3.Round(to.normalize, 2))
            {
                angle = -angle;
                angle += 360;
            }
            return angle;
        }

        /// <summary>
        /// 角度
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static double AngleXYZ(Vector3 from, Vector3 to)
        {
            // The Acos angle, 0 to 180, becomes 360 − angle when the sign test is negative. The
            // sign is the cross product dotted with down, or with forward if that is zero, then
            // with left, so the first non-zero of −cross.Y, cross.Z and −cross.X decides. For
            // example, right to forward gives cross (0, −1, 0), a dot with down of 1, and stays
            // 90; forward to right gives 270.
            if (Vector3.Round(from.normalize, 2) == Vector3.Round(to.normalize, 2))
            {
                return 0;
            }
            else if (Vector3.Round(from.normalize, 2) == -Vector3.Round(to.normalize, 2))
            {
                return 180;
            }
            Vector3 cross = Cross(from, to);
            double v1 = Dot(cross, down);
            if (Math.Abs(v1) < PRECISION)
            {
                v1 = Dot(cross, forward);
            }
            if (Math.Abs(v1) < PRECISION)
            {
                v1 = Dot(cross, left);
            }
            double angle = Math.Acos(Dot(from.normalize, to.normalize)) * 180 / Math.PI;
            if (v1 < -PRECISION)
            {
                angle = -angle;
                angle += 360;
            }
            return angle;
        }

        /// <summary>
        /// 角度
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static double Angle(Vector3 from, Vector3 to)
        {
            // An unsigned angle from 0 to 180 degrees, with no direction test.
            if (Vector3.Round(from.normalize, 2) == Vector3.Round(to.normalize, 2))
            {
                return 0;
            }
            else if (Vector3.Round(from.normalize, 2) == -Vector3.Round(to.normalize, 2))
            {
                return 180;
            }
            else
            {
                return (Math.Acos(Dot(from.normalize, to.normalize)) * 180) / (Math.PI);
            }
        }
        /// <summary>
        /// X轴正方向与目标到X轴正向夹角
        /// </summary>
        /// <param name="to"></param>
        /// <returns></returns>
        public static double AngleX(Vector3 to)
        {
            // Measures from +X, rotating right by the Acos angle about +Z; if that misses to, the
            // result is 360 − angle. For example, to (0, −1, 0) gives Acos 90, but rotating right
            // 90° reaches (0, 1, 0), which misses, so the result is 270.
            Vector3 from = Vector3.right;
            if (Vector3.Round(from.normalize, 2) == Vector3.Round(to.normalize, 2))
            {
                return 0;
            }
            else if (Vector3.Round(from.normalize, 2) == -Vector3.Round(to.normalize, 2))
            {
                return 180;
            }
            else
            {

                Vector3 cross = Cross(from, to);
                double angle = Math.Acos(Dot(from.normalize, to.normalize)) * 180 / Math.PI;
                if (Vector3.Round(GetTransform(Vector3.forward, angle, from).normalize, 2) != Vector3.Round(to.normalize, 2))
                {
                    angle = -angle;
                    angle += 360;
                }
                return angle;
            }
        }

        public static double GetDistance(Vector3 v1, Vector3 v2)
        {
            // Euclidean distance through vector subtraction; for example, (1, 1, 1) to (4, 5, 1)
            // is 5.
            return (v2 - v1).Distance;
        }
    }
}
