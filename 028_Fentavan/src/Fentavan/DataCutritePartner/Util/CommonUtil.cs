using Fentavan.DataCutritePartner.Model;
using Fentavan.DataCutritePartner.RectUtil.Model;
using System;
using System.Collections.Generic;
using Fentavan.DataCutritePartner.Data;

namespace Fentavan.DataCutritePartner.Util
{
    /// <summary>Preparation of the polygons to nest: their tree of holes and their offsets.</summary>
    public static class CommonUtil
    {
        /// <summary>
        /// Cleans the polygons and nests each one that lies inside another as that one's child
        /// (a hole); with inner set, holes are also built for the children. Returns the
        /// outermost polygons.
        /// </summary>
        public static List<NestPath> BuildTree(List<NestPath> list, double curveTolerance, bool inner)
        {
            List<NestPath> polygons = new List<NestPath>();
            foreach (NestPath path in list)
            {
                NestPath cleaned = NestPath.cleanNestPath(path);
                if (cleaned.size() >= 3)
                {
                    polygons.Add(cleaned);
                }
            }
            return ToTree(polygons, inner);
        }

        private static List<NestPath> ToTree(List<NestPath> polygons, bool inner)
        {
            List<NestPath> roots = new List<NestPath>();
            foreach (NestPath polygon in polygons)
            {
                NestPath parent = null;
                foreach (NestPath other in polygons)
                {
                    if (!ReferenceEquals(other, polygon) && GeometryUtil.pointInPolygon(polygon.get(0), other)
                        && Math.Abs(GeometryUtil.polygonArea(other)) > Math.Abs(GeometryUtil.polygonArea(polygon)))
                    {
                        parent = other;
                        break;
                    }
                }
                if (parent == null)
                {
                    roots.Add(polygon);
                }
                else
                {
                    parent.getChildren().Add(polygon);
                }
            }
            if (inner)
            {
                foreach (NestPath root in roots)
                {
                    List<NestPath> children = new List<NestPath>(root.getChildren());
                    root.getChildren().Clear();
                    root.getChildren().AddRange(ToTree(children, true));
                }
            }
            return roots;
        }

        /// <summary>
        /// Grows every polygon of the tree by offset on each side (mitred corners), and shrinks
        /// its holes by the same amount, level by level.
        /// </summary>
        public static void offsetTree(List<NestPath> tree, double offset)
        {
            foreach (NestPath path in tree)
            {
                if (Math.Abs(offset) > 1E-12)
                {
                    path.setSegments(OffsetPolygon(path.getSegments(), offset));
                }
                if (path.getChildren().Count > 0)
                {
                    offsetTree(path.getChildren(), -offset);
                }
            }
        }

        private static List<Segment> OffsetPolygon(List<Segment> points, double offset)
        {
            int count = points.Count;
            if (count < 3)
            {
                return points;
            }
            // Outward normals depend on the turning direction: for a counter-clockwise polygon
            // (positive shoelace area) the outside lies to the right of each edge.
            double area = 0;
            for (int i = 0; i < count; i++)
            {
                Segment a = points[i];
                Segment b = points[(i + 1) % count];
                area += a.x * b.y - b.x * a.y;
            }
            double sign = area > 0 ? 1 : -1;
            List<Segment> result = new List<Segment>();
            for (int i = 0; i < count; i++)
            {
                Segment prev = points[(i + count - 1) % count];
                Segment cur = points[i];
                Segment next = points[(i + 1) % count];
                double[] n1 = Normal(prev, cur, sign);
                double[] n2 = Normal(cur, next, sign);
                double bx = n1[0] + n2[0];
                double by = n1[1] + n2[1];
                double dot = 1 + n1[0] * n2[0] + n1[1] * n2[1];
                if (dot < 1E-09)
                {
                    result.Add(new Segment(cur.x + n1[0] * offset, cur.y + n1[1] * offset));
                    continue;
                }
                // The mitre point lies on the bisector at offset / cos(half angle).
                result.Add(new Segment(cur.x + bx * offset / dot, cur.y + by * offset / dot));
            }
            return result;
        }

        private static double[] Normal(Segment a, Segment b, double sign)
        {
            double dx = b.x - a.x;
            double dy = b.y - a.y;
            double length = Math.Sqrt(dx * dx + dy * dy);
            if (length < 1E-12)
            {
                return new double[] { 0, 0 };
            }
            return new double[] { sign * dy / length, -sign * dx / length };
        }
    
        /// <summary>
        /// A part outline as a block: its size (the outline is moved to the origin as it is
        /// measured), rotation, swap and remnant marks and its names from the outline.
        /// </summary>
        public static BolckSize ToBlockSize(NestPath path, bool isRemnant = false)
        {
            decimal[] size = SheetNesting.SheetNestingPlanner.NormalizeAndMeasure(path);
            return new BolckSize
            {
                Width = size[0],
                Height = size[1],
                rotation = path.getRotation(),
                path = path,
                isExChangeWH = path.isChangWH,
                isRenamant = isRemnant,
                matName = path.Mat,
                barCode = path.barCode,
                partName = path.partName
            };
        }

        /// <summary>
        /// Every outline as a block, none a remnant.
        /// </summary>
        public static List<BolckSize> ToBlockSizes(List<NestPath> paths)
        {
            List<BolckSize> list = new List<BolckSize>();
            foreach (NestPath path in paths)
            {
                list.Add(ToBlockSize(path, false));
            }
            return list;
        }

        /// <summary>
        /// One cutting header for each piece of the part's quantity (none for a quantity of 0),
        /// numbered on from sawIndex (remnants take no number).
        /// </summary>
        public static List<CuttingHeaderInfo> CreateCuttingHeaders(PartEntity part, ref int sawIndex, BoardEntity board = null, bool isRemnant = false)
        {
            List<CuttingHeaderInfo> list = new List<CuttingHeaderInfo>();
            for (int i = 1; i <= part.Qty; i++)
            {
                list.Add(Nesting.Layout.NestingEngine.PartToHeader(part, ref sawIndex, board, isRemnant));
            }
            return list;
        }
    }
}
