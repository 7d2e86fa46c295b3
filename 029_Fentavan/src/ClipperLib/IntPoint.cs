using System.Collections.Generic;

namespace ClipperLib
{
    /// <summary>
    /// A point of the polygon clipper in integer coordinates (the clipper works on scaled whole
    /// numbers so that its tests are exact). Two points are equal when both coordinates are.
    /// </summary>
    public struct IntPoint
    {
        public long X;

        public long Y;

        public IntPoint(long x, long y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Truncates the coordinates toward zero.
        /// </summary>
        public IntPoint(double x, double y)
        {
            X = (long)x;
            Y = (long)y;
        }

        public IntPoint(IntPoint point)
        {
            X = point.X;
            Y = point.Y;
        }

        public static bool operator ==(IntPoint a, IntPoint b)
        {
            return a.X == b.X && a.Y == b.Y;
        }

        public static bool operator !=(IntPoint a, IntPoint b)
        {
            return a.X != b.X || a.Y != b.Y;
        }

        public override bool Equals(object obj)
        {
            return obj is IntPoint other && this == other;
        }

        public override int GetHashCode()
        {
            return X.GetHashCode() * 31 + Y.GetHashCode();
        }
    }

    /// <summary>
    /// A node of the clipper's result tree: an outline with the outlines directly inside it.
    /// </summary>
    public class PolyNode
    {
        /// <summary>The nodes directly below this one (for the tree root: the outer outlines).</summary>
        internal List<PolyNode> m_Childs = new List<PolyNode>();
    }
}
