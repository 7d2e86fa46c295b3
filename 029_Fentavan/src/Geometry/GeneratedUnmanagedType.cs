using System.Collections.Generic;

namespace Geometry
{
    internal struct PointD
    {
        public double X;

        public double Y;

        public PointD(double x = 0d, double y = 0d)
        {
            X = x;
            Y = y;
        }

        public PointD(PointD point)
        {
            X = point.X;
            Y = point.Y;
        }

        /// <summary>
        /// The integer coordinates are copied as they stand, with no scaling.
        /// </summary>
        public PointD(ClipperLib.IntPoint point)
        {
            X = point.X;
            Y = point.Y;
        }
    }
}

namespace ClipperLib
{
    public class PolyTree : PolyNode
    {
        internal List<PolyNode> Children;

        /// <summary>
        /// An empty tree: no outlines, and Children (every node of the tree) empty too.
        /// </summary>
        public PolyTree()
        {
            Children = new List<PolyNode>();
        }

        public void Clear()
        {
            // Entries are nulled before the list is cleared, and AOdEf8ocTp is emptied too.
            for (int i = 0; i < Children.Count; i++)
            {
                Children[i] = null;
            }
            Children.Clear();
            AOdEf8ocTp.Clear();
        }

        public PolyNode GetFirst()
        {
            if (AOdEf8ocTp.Count > 0)
            {
                return AOdEf8ocTp[0];
            }
            // Returns null when AOdEf8ocTp is empty.
            return null;
        }

        public int Total
        {
            get
            {
                int result = Children.Count;
                // AOdEf8ocTp[0] is read whenever Children is non-empty, so AOdEf8ocTp must then
                // hold at least one node.
                if (result > 0 && AOdEf8ocTp[0] != Children[0])
                {
                    result--;
                }
                return result;
            }
        }
    }
}
