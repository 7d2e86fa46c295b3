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
            // Entries are nulled before the list is cleared, and m_Childs is emptied too.
            for (int i = 0; i < Children.Count; i++)
            {
                Children[i] = null;
            }
            Children.Clear();
            m_Childs.Clear();
        }

        public PolyNode GetFirst()
        {
            if (m_Childs.Count > 0)
            {
                return m_Childs[0];
            }
            // Returns null when m_Childs is empty.
            return null;
        }

        public int Total
        {
            get
            {
                int result = Children.Count;
                // m_Childs[0] is read whenever Children is non-empty, so m_Childs must then
                // hold at least one node.
                if (result > 0 && m_Childs[0] != Children[0])
                {
                    result--;
                }
                return result;
            }
        }
    }
}
