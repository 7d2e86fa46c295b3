using System;
using System.Collections.Generic;
using Fentavan.DataCutritePartner.RectUtil.Model;

namespace Fentavan.DataCutritePartner.Data
{
    /// <summary>
    /// A polygon to nest (a board or a part): its points as segments, the holes nested in it
    /// (children), the part's ids (bid, upi) and labels, and the rotation it allows (4 means it may
    /// be turned; see the callers' rotation test).
    /// </summary>
    public class NestPath
    {
        private List<Segment> segments;

        private List<NestPath> children;

        private double rotation;

        /// <summary>Id of the part this path stands for.</summary>
        public int bid;

        /// <summary>Unique part id (UPI) of the part.</summary>
        public string upi;

        /// <summary>Material name of the part.</summary>
        public string Mat;

        public string barCode;

        public string partName;

        /// <summary>Set when the part's width and height have been exchanged.</summary>
        public bool isChangWH;

        public NestPath()
        {
            this.segments = new List<Segment>();
            this.children = new List<NestPath>();
        }

        /// <summary>
        /// The rectangle of a block, with one corner at the origin, carrying the block's part (its
        /// path's ids and rotation, or the block's own labels).
        /// </summary>
        public NestPath(BolckSize block) : this()
        {
            double width = (double)block.Width;
            double height = (double)block.Height;
            this.add(0.0, 0.0);
            this.add(width, 0.0);
            this.add(width, height);
            this.add(0.0, height);
            this.rotation = block.rotation;
            this.isChangWH = block.isExChangeWH;
            this.Mat = block.matName;
            this.barCode = block.barCode;
            this.partName = block.partName;
            if (block.path != null)
            {
                this.bid = block.path.bid;
                this.upi = block.path.upi;
                this.rotation = block.path.getRotation();
            }
        }

        /// <summary>A copy of another path: its points, holes and ids.</summary>
        public NestPath(NestPath source) : this()
        {
            foreach (Segment segment in source.segments)
            {
                this.segments.Add(new Segment(segment));
            }
            foreach (NestPath child in source.children)
            {
                this.children.Add(new NestPath(child));
            }
            this.rotation = source.rotation;
            this.bid = source.bid;
            this.upi = source.upi;
            this.Mat = source.Mat;
            this.barCode = source.barCode;
            this.partName = source.partName;
            this.isChangWH = source.isChangWH;
        }

        public void add(double x, double y)
        {
            this.segments.Add(new Segment(x, y));
        }

        public void add(Segment segment)
        {
            this.segments.Add(segment);
        }

        public Segment get(int index)
        {
            return this.segments[index];
        }

        public int size()
        {
            return this.segments.Count;
        }

        public List<Segment> getSegments()
        {
            return this.segments;
        }

        public void setSegments(List<Segment> segments)
        {
            this.segments = segments;
        }

        public List<NestPath> getChildren()
        {
            return this.children;
        }

        public double getRotation()
        {
            return this.rotation;
        }

        public void setRotation(double rotation)
        {
            this.rotation = rotation;
        }

        /// <summary>
        /// A copy of the path without repeated points: a point equal to the one before it (the
        /// closing point equal to the first included) is dropped.
        /// </summary>
        public static NestPath cleanNestPath(NestPath srcPath)
        {
            NestPath result = new NestPath(srcPath);
            List<Segment> points = new List<Segment>();
            foreach (Segment segment in result.segments)
            {
                if (points.Count > 0)
                {
                    Segment last = points[points.Count - 1];
                    if (Math.Abs(last.x - segment.x) < 1E-09 && Math.Abs(last.y - segment.y) < 1E-09)
                    {
                        continue;
                    }
                }
                points.Add(segment);
            }
            if (points.Count > 1)
            {
                Segment first = points[0];
                Segment end = points[points.Count - 1];
                if (Math.Abs(first.x - end.x) < 1E-09 && Math.Abs(first.y - end.y) < 1E-09)
                {
                    points.RemoveAt(points.Count - 1);
                }
            }
            result.segments = points;
            return result;
        }
    }
}
