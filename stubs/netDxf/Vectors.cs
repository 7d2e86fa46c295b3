// Stand-in for netDxf: the 2D and 3D vectors drawings are built from.
using System;

namespace netDxf
{
    public struct Vector2
    {
        public Vector2(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }

    public struct Vector3
    {
        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public static Vector3 Zero => new Vector3(0, 0, 0);

        public static Vector3 UnitZ => new Vector3(0, 0, 1);

        internal double Length => Math.Sqrt(X * X + Y * Y + Z * Z);

        /// <summary>
        /// Here a vector shorter than 1e-12 normalizes to Zero, unlike netDxf, whose own
        /// normalizing never gives a zero vector.
        /// </summary>
        internal Vector3 Normalized()
        {
            var length = Length;
            return length < 1e-12 ? Zero : new Vector3(X / length, Y / length, Z / length);
        }

        internal static double Dot(Vector3 a, Vector3 b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;

        internal static Vector3 Cross(Vector3 a, Vector3 b) =>
            new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public static Vector3 operator *(Vector3 a, double s) => new Vector3(a.X * s, a.Y * s, a.Z * s);
    }
}
