/*
 * Models one rectangular region in a tree of saw cuts, where each node holds parts, splits into
 * child regions, or stays empty. CutRatio and OverlapRatio score how well a cut line or a part
 * placement fits a node. CalcNodeOccupied builds a parent's occupied size from its children's, so
 * it must run on the children first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NestingLibPort;
using NestingLibPort.Enums;
using System.Drawing;
using Fentavan.DataCutting;


namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
    public  class CutTreeTreeNode
    {
        public readonly CutConfig _cutConfig;

        /// <summary>
        /// An empty region (no child areas, no parts) sawn with the given kerf and trims.
        /// </summary>
        public CutTreeTreeNode(CutConfig cutConfig)
        {
            _cutConfig = cutConfig;
            ChildNodes = new List<CutTreeTreeNode>();
        }

        /// <summary>
        /// This is a field rather than a property because RectangleF is a struct, and
        /// CalcNodeOccupied assigns its Width and Height in place.
        /// </summary>
        public RectangleF Ocuppied;

        public CutTreeTreeNode ParentNode { get; set; }
        public RectangleF Rectangle { get; set; }
        public List<CutTreeTreeNode> ChildNodes { get; set; }

        public  CutDirectStyle CutDirectStyle { get; set; }


        /// <summary>
        /// Returns the fraction of this leaf's width or height that a straight cut spans, and 0 for
        /// a node with children. For example, a horizontal cut from x=0 to x=50 in a node 100 wide
        /// gives 0.5.
        /// </summary>
        public double CutRatio(double startX, double startY, double endX, double endY)
        {
            if (ChildNodes.Count > 0)
            {
                return 0;
            }

            var rect = this.Rectangle;
            // The 0.1 slack lets cuts that lie on an edge still count as inside.
            if (startX - rect.X < -0.1 || startY - rect.Y < -0.1 ||
                rect.X + rect.Width - endX < -0.1 || rect.Y + rect.Height - endY < -0.1)
            {
                return 0;
            }

            // An x-span under 0.01 marks the cut as vertical, so it is measured against the
            // height.
            if (Math.Abs(endX - startX) < 0.01)
            {
                return Math.Abs(endY - startY) / rect.Height;
            }

            return Math.Abs(endX - startX) / rect.Width;
        }


        public List<OverlapParts> Parts { get; set; }


        /// <summary>
        /// Swaps W and H for a rotated part, then divides the overlap area by the larger of the
        /// node area and the part area, so the result is 1 only when size and position match.
        /// </summary>
        public double OverlapRatio(double W, double H, double X, double Y, bool isRotate)
        {
            if (isRotate)
            {
                var temp = H;
                H = W;
                W = temp;
            }

            var rect = this.Rectangle;
            var rectArea = rect.Width * rect.Height;
            var partArea = W * H;

            // Only a part whose corner (X, Y) falls within the node, widened by 1 on each side, is
            // scored. For example, a 50x100 part at the corner of a 100x100 node scores 5000/10000
            // = 0.5.
            if ((rect.X - 1) <= X && (rect.X + rect.Width + 1) > X &&
                (rect.Y - 1) <= Y && (rect.Y + rect.Height + 1) > Y)
            {
                var overlapArea = (Math.Min((double)(rect.X + rect.Width), X + W) - Math.Max((double)rect.X, X)) *
                                  (Math.Min((double)(rect.Y + rect.Height), Y + H) - Math.Max((double)rect.Y, Y));
                return overlapArea / Math.Max((double)rectArea, partArea);
            }

            return 0;
        }


        public bool IsRemain { get; set; }


        public int Deepth { get; set; }

        /// <summary>
        /// Parts take precedence over children, and with neither, Ocuppied is left unchanged.
        /// </summary>
        public void CalcNodeOccupied()
        {
            if (Parts != null)
            {
                var part = Parts.FirstOrDefault();
                Ocuppied.Width = part.Width;
                Ocuppied.Height = part.Height;
                return;
            }

            if (ChildNodes.Count > 0)
            {
                // The default style lays the children side by side along the width, and any other
                // style stacks them along the height. The cross dimension comes from the largest
                // child.
                if (CutDirectStyle == default(CutDirectStyle))
                {
                    // Adds one kerf for each gap between children that hold parts or sub-regions,
                    // plus the front and back trims on a non-root node. For example, widths 300
                    // and 200 with a kerf of 4 give 504 plus the trims.
                    var childCount = Math.Max(0, ChildNodes.Count(a => a.Parts != null || a.ChildNodes.Count > 0) - 1);
                    Ocuppied.Width = ChildNodes.Sum(a => a.Ocuppied.Width) + childCount * _cutConfig.SawWidth +
                                     ((childCount > 0 && ParentNode != null) ? (_cutConfig.RecutFront + _cutConfig.RecutBack) : 0);
                    if (ChildNodes.OrderByDescending(a => a.Ocuppied.Height).FirstOrDefault().Parts != null)
                    {
                        Ocuppied.Height = ChildNodes.Max(a => a.Ocuppied.Height);
                    }
                    else
                    {
                        Ocuppied.Height = ChildNodes.Max(a => a.Ocuppied.Height);
                    }
                }
                else
                {
                    var childCount2 = Math.Max(0, ChildNodes.Count(a => a.Parts != null || a.ChildNodes.Count > 0) - 1);
                    Ocuppied.Height = ChildNodes.Sum(a => a.Ocuppied.Height) + childCount2 * _cutConfig.SawWidth +
                                      ((childCount2 > 0 && ParentNode != null) ? (_cutConfig.RecutFront + _cutConfig.RecutBack) : 0);
                    if (ChildNodes.OrderByDescending(a => a.Ocuppied.Width).FirstOrDefault().Parts != null)
                    {
                        Ocuppied.Width = ChildNodes.Max(a => a.Ocuppied.Width);
                    }
                    else
                    {
                        Ocuppied.Width = ChildNodes.Max(a => a.Ocuppied.Width);
                    }
                }
            }
        }
    }
}
