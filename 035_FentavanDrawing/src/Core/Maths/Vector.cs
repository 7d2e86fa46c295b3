/*
 * A 2D value type with double X and Y. Each operator returns a new Vector and leaves its operands
 * unchanged, but X and Y have setters, so a stored copy can still be changed in place. Equality
 * compares both components exactly, with no tolerance.
 */
using System;

namespace Fentavan.Drawing.Core.Maths
{
    /// <summary>
    /// A 2D vector or point. The operators and VectorUtil work on it; a &amp; b is the midpoint of a
    /// and b.
    /// </summary>
    public struct Vector : IEquatable<Vector>
    {
        public static readonly Vector Zero = new Vector(0, 0);

        public static readonly Vector UnitX = new Vector(1, 0);

        public Vector(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double SquaredLength => X * X + Y * Y;

        public double Length => Math.Sqrt(SquaredLength);

        public Vector CenterPoint(Vector other) => this & other;

        public static Vector operator +(Vector a, Vector b) => new Vector(a.X + b.X, a.Y + b.Y);

        public static Vector operator -(Vector a, Vector b) => new Vector(a.X - b.X, a.Y - b.Y);

        public static Vector operator -(Vector a) => new Vector(-a.X, -a.Y);

        public static Vector operator *(Vector a, double k) => new Vector(a.X * k, a.Y * k);

        public static Vector operator *(double k, Vector a) => a * k;

        public static Vector operator /(Vector a, double k) => new Vector(a.X / k, a.Y / k);

        /// <summary>
        /// This gives the midpoint of a and b. For example, (0, 0) &amp; (4, 2) gives (2, 1).
        /// </summary>
        public static Vector operator &(Vector a, Vector b) => new Vector((a.X + b.X) / 2, (a.Y + b.Y) / 2);

        public static bool operator ==(Vector a, Vector b) => a.Equals(b);

        public static bool operator !=(Vector a, Vector b) => !a.Equals(b);

        /// <summary>
        /// The comparison is exact, so rounding counts: (0.1 + 0.2, 0) is not equal to (0.3, 0).
        /// </summary>
        public bool Equals(Vector other) => X == other.X && Y == other.Y;

        public override bool Equals(object obj) => obj is Vector other && Equals(other);

        /// <summary>
        /// X's hash is multiplied by 397 before the XOR, so swapped components such as (1, 2) and
        /// (2, 1) usually hash differently.
        /// </summary>
        public override int GetHashCode() => X.GetHashCode() * 397 ^ Y.GetHashCode();

        public override string ToString() => $"({X}, {Y})";
    }
}
