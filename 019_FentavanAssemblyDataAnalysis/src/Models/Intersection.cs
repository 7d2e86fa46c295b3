/*
 * Holds one crossing point from Line3D.GetIntersectPoint, with the second segment's endpoints that
 * differ from that point after rounding.
 */
using System.Collections.Generic;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    /// <summary>
    /// 交点；Points 为交点所在轮廓边上不与交点重合的端点
    /// </summary>
    public class Intersection
    {
        public Intersection(Point3D point)
        {
            Point = point;
        }

        public Point3D Point { get; set; }

        public List<Point3D> Points { get; set; } = new List<Point3D>();
    }
}
