// Stand-in for netDxf: the 3x3 and 4x4 matrices entities are transformed by (column vectors: p' = M * p).
using System;

namespace netDxf
{
    public struct Matrix3
    {
        private readonly double[] _m;

        public Matrix3(double m11, double m12, double m13, double m21, double m22, double m23, double m31, double m32, double m33)
        {
            _m = new[] { m11, m12, m13, m21, m22, m23, m31, m32, m33 };
        }

        internal double this[int row, int column] => _m == null ? (row == column ? 1 : 0) : _m[row * 3 + column];

        public static Matrix3 Identity => new Matrix3(1, 0, 0, 0, 1, 0, 0, 0, 1);

        public static Matrix3 RotationX(double angle)
        {
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            return new Matrix3(1, 0, 0, 0, cos, -sin, 0, sin, cos);
        }

        public static Matrix3 RotationY(double angle)
        {
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            return new Matrix3(cos, 0, sin, 0, 1, 0, -sin, 0, cos);
        }

        public static Matrix3 RotationZ(double angle)
        {
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            return new Matrix3(cos, -sin, 0, sin, cos, 0, 0, 0, 1);
        }

        public static Vector3 operator *(Matrix3 m, Vector3 v) => new Vector3(
            m[0, 0] * v.X + m[0, 1] * v.Y + m[0, 2] * v.Z,
            m[1, 0] * v.X + m[1, 1] * v.Y + m[1, 2] * v.Z,
            m[2, 0] * v.X + m[2, 1] * v.Y + m[2, 2] * v.Z);
    }

    public struct Matrix4
    {
        private double _m14, _m24, _m34;

        /// <summary>A translation: the identity with the offset in the fourth column.</summary>
        public static Matrix4 Translation(double x, double y, double z) => new Matrix4 { _m14 = x, _m24 = y, _m34 = z };

        /// <summary>
        /// This Matrix4 holds only a translation, so its linear part is always the identity, unlike
        /// netDxf's Matrix4, which holds all sixteen entries.
        /// </summary>
        internal Matrix3 Linear => Matrix3.Identity;

        internal Vector3 Offset => new Vector3(_m14, _m24, _m34);
    }
}
