using System;
using System.Collections.Generic;
using Fentavan.DataCutritePartner.Data;

namespace Fentavan.DataCutritePartner.Util
{
    /// <summary>Plane geometry of nesting polygons.</summary>
    public static class GeometryUtil
    {
        /// <summary>
        /// Signed area of the polygon (shoelace formula): negative when its points run
        /// clockwise in screen coordinates, so callers take the absolute value.
        /// </summary>
        public static double polygonArea(NestPath polygon)
        {
            double area = 0;
            int count = polygon.size();
            for (int i = 0, j = count - 1; i < count; j = i++)
            {
                Segment si = polygon.get(i);
                Segment sj = polygon.get(j);
                area += (sj.x + si.x) * (sj.y - si.y);
            }
            return 0.5 * area;
        }

        /// <summary>Centre of gravity of the polygon given by its points.</summary>
        public static Segment getCenterOfGravityPoint(List<Segment> points)
        {
            double area = 0;
            double cx = 0;
            double cy = 0;
            int count = points.Count;
            for (int i = 0; i < count; i++)
            {
                Segment a = points[i];
                Segment b = points[(i + 1) % count];
                double cross = a.x * b.y - b.x * a.y;
                area += cross;
                cx += (a.x + b.x) * cross;
                cy += (a.y + b.y) * cross;
            }
            if (Math.Abs(area) < 1E-12)
            {
                // A degenerate polygon (a line or a point) has no area: the mean of its points
                // stands for its centre.
                double sx = 0;
                double sy = 0;
                foreach (Segment point in points)
                {
                    sx += point.x;
                    sy += point.y;
                }
                return count == 0 ? new Segment(0, 0) : new Segment(sx / count, sy / count);
            }
            area *= 0.5;
            return new Segment(cx / (6 * area), cy / (6 * area));
        }

        /// <summary>Length of the polygon's shortest edge.</summary>
        public static double GetMinLength(NestPath polygon)
        {
            double min = double.MaxValue;
            int count = polygon.size();
            for (int i = 0; i < count; i++)
            {
                Segment a = polygon.get(i);
                Segment b = polygon.get((i + 1) % count);
                double length = Math.Sqrt((b.x - a.x) * (b.x - a.x) + (b.y - a.y) * (b.y - a.y));
                if (length > 0 && length < min)
                {
                    min = length;
                }
            }
            return min == double.MaxValue ? 0 : min;
        }

        /// <summary>Whether the point lies inside the polygon (even-odd rule).</summary>
        public static bool pointInPolygon(Segment point, NestPath polygon)
        {
            bool inside = false;
            int count = polygon.size();
            for (int i = 0, j = count - 1; i < count; j = i++)
            {
                Segment pi = polygon.get(i);
                Segment pj = polygon.get(j);
                if ((pi.y > point.y) != (pj.y > point.y) && point.x < (pj.x - pi.x) * (point.y - pi.y) / (pj.y - pi.y) + pi.x)
                {
                    inside = !inside;
                }
            }
            return inside;
        }
    }
}
