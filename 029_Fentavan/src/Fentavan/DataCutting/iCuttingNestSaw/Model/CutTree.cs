/*
 * Builds a tree of edge-to-edge cuts for one sheet layout, reshapes it, and writes it out as a
 * bracketed string. Each InsertCut call finds the best-matching region in the flat Nodes list and
 * splits it into a kept piece and a remainder piece. CalcTreeOccupied refreshes each node's
 * occupied size from the bottom up. SimplifyTree, RemoveEmptyNode and ReoderNodes then collapse
 * single-child chains, drop empty remainders and sort children, and SimplifyTree and ReoderNodes
 * read those occupied sizes. Deserialize walks the finished tree from Root.
 */
using NestingLibPort.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
    public class CutTree
    {
        public CutTreeTreeNode Root { get; private set; }
        /// <summary>
        /// Passed to every node this tree creates, including nodes created later by SimplifyTree.
        /// </summary>
        public readonly CutConfig _cutConfig;
        /// <summary>
        /// Flat list of the regions InsertCut can match a cut against. A region split across the
        /// direction of its own cut stays here alongside its two new children.
        /// </summary>
        public List<CutTreeTreeNode> Nodes { get; private set; }

        /// <summary>
        /// A cut tree for one layout: the root region is the whole sheet (width along X, height
        /// along Y) and is the only node until cuts are inserted. treeIndex is the layout's first
        /// stock index and qty how many sheets repeat it.
        /// </summary>
        public CutTree(float width, float height, int treeIndex, int qty, CutConfig cutConfig)
        {
            _cutConfig = cutConfig;
            TreeIndex = treeIndex;
            Qty = qty;
            Root = new CutTreeTreeNode(cutConfig)
            {
                Rectangle = new System.Drawing.RectangleF(0f, 0f, width, height),
                Deepth = 0
            };
            Nodes = new List<CutTreeTreeNode> { Root };
        }

        /// <summary>
        /// Holds the cut coordinates after they are clamped to the sheet size.
        /// </summary>
        private sealed class InsertCutParam
        {
            public double oPsStartX;
            public double oPsStartY;
            public double oPsEndX;
            public double oPsEndY;
        }

        public void InsertCut(double startX, double startY, double endX, double endY)
        {
            var param = new InsertCutParam
            {
                oPsStartX = startX,
                oPsStartY = startY,
                oPsEndX = endX,
                oPsEndY = endY
            };

            // Coordinates are clamped only from above, to the root width and height; values below
            // zero pass through unchanged.
            if (param.oPsEndX > Root.Rectangle.Width)
            {
                param.oPsEndX = Root.Rectangle.Width;
            }

            if (param.oPsEndY > Root.Rectangle.Height)
            {
                param.oPsEndY = Root.Rectangle.Height;
            }

            if (param.oPsStartX > Root.Rectangle.Width)
            {
                param.oPsStartX = Root.Rectangle.Width;
            }

            if (param.oPsStartY > Root.Rectangle.Height)
            {
                param.oPsStartY = Root.Rectangle.Height;
            }

            // Keeps the two regions with the highest positive CutRatio, then takes the one with
            // fewer children. Because OrderBy is stable, a tie keeps the higher ratio first. For
            // example, a leaf with ratio 0.8 wins over its already-split parent with ratio 0.9.
            var orderByData = Nodes.Select(a => new
            {
                a,
                value = a.CutRatio(param.oPsStartX, param.oPsStartY, param.oPsEndX, param.oPsEndY)
            }).Where(a => a.value > 0).OrderByDescending(a => a.value).Take(2).OrderBy(a => a.a.ChildNodes.Count).FirstOrDefault();

            if (orderByData == null)
            {
                return;
            }

            var node = orderByData.a;

            // Start and end X values within 0.01 of each other mean a vertical line, stored as
            // TopButton; any other line counts as LeftRight.
            var newStyle = (Math.Abs(param.oPsEndX - param.oPsStartX) < 0.01) ? CutDirectStyle.TopButton : CutDirectStyle.LeftRight;

            System.Drawing.RectangleF oldRectangle;
            System.Drawing.RectangleF newRectangle;

            if (newStyle == CutDirectStyle.TopButton)
            {
                // For a region at X=0 with Width=1000 and a cut at x=400, the kept piece is X=0,
                // Width=400 and the new piece is X=400, Width=600.
                oldRectangle = new System.Drawing.RectangleF()
                {
                    X = node.Rectangle.X,
                    Y = node.Rectangle.Y,
                    Width = (float)(param.oPsStartX - node.Rectangle.X),
                    Height = node.Rectangle.Height
                };

                newRectangle = new System.Drawing.RectangleF()
                {
                    X = (float)param.oPsStartX,
                    Y = (float)param.oPsStartY,
                    Width = node.Rectangle.Width - oldRectangle.Width,
                    Height = node.Rectangle.Height
                };
            }
            else
            {
                // A horizontal cut splits on Y in the same way: the kept piece runs from the
                // region's top to startY, and the new piece takes the rest of the height.
                oldRectangle = new System.Drawing.RectangleF()
                {
                    X = node.Rectangle.X,
                    Y = node.Rectangle.Y,
                    Width = node.Rectangle.Width,
                    Height = (float)(param.oPsStartY - node.Rectangle.Y)
                };

                newRectangle = new System.Drawing.RectangleF()
                {
                    X = (float)param.oPsStartX,
                    Y = (float)param.oPsStartY,
                    Width = node.Rectangle.Width,
                    Height = node.Rectangle.Height - oldRectangle.Height
                };
            }

            var addNodeOld = new CutTreeTreeNode(_cutConfig) { CutDirectStyle = newStyle, Rectangle = oldRectangle };
            // Only the piece beyond the cut is marked IsRemain, which is what RemoveEmptyNode
            // later checks.
            var addNodeNew = new CutTreeTreeNode(_cutConfig) { CutDirectStyle = newStyle, Rectangle = newRectangle, IsRemain = true };

            // When the cut runs the same way as the region's own cut, the two pieces replace the
            // region among its parent's children. This keeps same-direction cuts as siblings. The
            // region is also dropped from Nodes, and a ParentNode is required here.
            if (node.CutDirectStyle == newStyle)
            {
                var parent = node.ParentNode;

                parent.ChildNodes.Add(addNodeOld);
                parent.ChildNodes.Add(addNodeNew);
                parent.ChildNodes.Remove(node);
                Nodes.Remove(node);

                addNodeOld.ParentNode = parent;
                addNodeNew.ParentNode = parent;
            }
            else
            {
                // A cut across the region's direction nests the pieces one level below it, and the
                // region stays in Nodes.
                node.ChildNodes.Add(addNodeOld);
                node.ChildNodes.Add(addNodeNew);

                addNodeOld.ParentNode = node;
                addNodeNew.ParentNode = node;
            }
            Nodes.Add(addNodeOld);
            Nodes.Add(addNodeNew);
        }

        public string Deserialize()
        {
            try
            {
                var str = Json(Root);
                // A root cut as TopButton gets one more pair of parentheses around the output from
                // Json.
                return Root.CutDirectStyle == CutDirectStyle.TopButton ? $"({str})" : str;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A node with Parts writes its first part as the 1-based PartIndex without a quantity. The
        /// later parts are written as index:Qty, joined by ';' inside brackets. For example, part
        /// indexes 2 and 4, with the second rotated and Qty 3, give "3[5';':3]".
        /// </summary>
        private string Json(CutTreeTreeNode treeNode)
        {
            var str = "";
            if (treeNode.Parts != null)
            {
                var list = new List<string>();

                for (var index = 0; index < treeNode.Parts.Count; index++)
                {
                    var item = treeNode.Parts[index];
                    var partIndex = item.PartIndex + 1;
                    var t = partIndex.ToString();
                    if (item.IsRotate)
                    {
                        // A rotated part gets the literal characters ';' appended to its index
                        // text.
                        t = $"{t}';'";
                    }

                    if (index > 0)
                    {
                        t = $"{t}:{item.Qty}";
                        list.Add(t);
                    }
                    else
                    {
                        str = t;
                    }
                }

                if (list.Count > 0)
                {
                    str = $"{str}[{string.Join(";", list)}]";
                }
            }
            else
            {
                // A node without Parts is written as its children's strings. Children that produce
                // an empty string are skipped.
                var list = new List<string>();
                foreach (var node in treeNode.ChildNodes)
                {
                    var funcStr = Json(node);
                    if (!string.IsNullOrEmpty(funcStr))
                        list.Add(funcStr);
                }

                var nodeStr = string.Join(";", list);

                // A branch whose children all come out empty stays empty, so it vanishes from its
                // parent's list too.
                if (!string.IsNullOrEmpty(nodeStr))
                {
                    return $"({nodeStr})";
                }
                else
                {
                    return nodeStr;
                }
            }

            return str;
        }

        public int TreeIndex { get; set; }
        public int Qty { get; set; }

        /// <summary>
        /// Visits nodes post-order, so each node's CalcNodeOccupied runs after that call has run
        /// for all of its descendants.
        /// </summary>
        private void Occ(CutTreeTreeNode node)
        {
            foreach (var item in node.ChildNodes)
            {
                Occ(item);
            }
            node.CalcNodeOccupied();
        }

        public void CalcTreeOccupied()
        {
            Occ(Root);
        }

        /// <summary>
        /// Walks the tree depth-first and removes single-child links below depth 2, using the
        /// occupied sizes set before the call.
        /// </summary>
        public void SimplifyTree()
        {
            var stack = new Stack<CutTreeTreeNode>();
            stack.Push(Root);

            while (stack.Any())
            {
                var treeNode = stack.Pop();

                // Depths are recomputed from Root on every pop, because earlier iterations may
                // have moved nodes between levels.
                SetDepth(Root, 0);

                // Only a non-root node with exactly one child is a candidate. Its child is either
                // lifted out or moved up, depending on whether the child has children or parts.
                if (treeNode.ParentNode != null && treeNode.ChildNodes.Count == 1)
                {
                    var parent = treeNode.ParentNode;
                    var child = treeNode.ChildNodes[0];
                    var topStyle = parent.CutDirectStyle == CutDirectStyle.TopButton;

                    // The node and its lone child are both bypassed, and the grandchildren are
                    // attached straight to the parent.
                    if (child.ChildNodes.Count > 0 && child.Deepth > 2)
                    {
                        parent.ChildNodes.Remove(treeNode);
                        Nodes.Remove(treeNode);

                        foreach (var item in child.ChildNodes)
                        {
                            if (item.Parts != null)
                            {
                                // A part-holding grandchild that is narrower than the parent along
                                // the parent's cut direction gets its parts pushed down into a new
                                // child node. This keeps its parts one level under it after the
                                // move.
                                var min = topStyle ? parent.Ocuppied.Width : parent.Ocuppied.Height;
                                var size = topStyle ? item.Ocuppied.Width : item.Ocuppied.Height;

                                if (size < min)
                                {
                                    var partNode = new CutTreeTreeNode(_cutConfig)
                                    {
                                        CutDirectStyle = parent.CutDirectStyle,
                                        Deepth = item.Deepth + 1,
                                        Parts = item.Parts,
                                        Rectangle = item.Rectangle,
                                        ParentNode = item
                                    };
                                    item.ChildNodes.Add(partNode);
                                    item.Parts = null;
                                }
                            }

                            parent.ChildNodes.Add(item);
                        }

                        // The grandchildren are reparented after the loop, because the loop above
                        // only adds them to the parent's list.
                        child.ChildNodes.ForEach(a =>
                        {
                            a.ParentNode = parent;
                        });

                        // Switching to the child makes the push at the end of the loop visit the
                        // moved grandchildren, and the sizes are recomputed for the changed shape.
                        treeNode = child;
                        CalcTreeOccupied();
                    }
                    else if (child.Parts != null && child.Deepth > 2)
                    {
                        // The parent's children are compared by their largest occupied size along
                        // the parent's direction. The lone child is moved up only when its own
                        // size equals that maximum.
                        var minSize = topStyle ? parent.ChildNodes.Max(a => a.Ocuppied.Width) : parent.ChildNodes.Max(a => a.Ocuppied.Height);
                        var min = topStyle ? child.Ocuppied.Width : child.Ocuppied.Height;

                        if (minSize == min)
                        {
                            // The moved child takes the removed node's cut direction, so the
                            // layout keeps the same direction at that position.
                            child.CutDirectStyle = treeNode.CutDirectStyle;
                            child.ParentNode = parent;
                            parent.ChildNodes.Remove(treeNode);
                            parent.ChildNodes.Add(child);
                            Nodes.Remove(treeNode);
                            CalcTreeOccupied();
                        }
                    }
                }

                // Children are pushed after any restructuring, so the walk follows the tree as it
                // now stands.
                foreach (var item in treeNode.ChildNodes)
                {
                    stack.Push(item);
                }
            }
        }

        /// <summary>
        /// Detaches leaf nodes that are marked IsRemain and hold no parts from their parent's
        /// ChildNodes; the Nodes list is not changed. Parents are checked before their children, so
        /// a remainder left empty by this pass stays until another call.
        /// </summary>
        public void RemoveEmptyNode()
        {
            var stack = new Stack<CutTreeTreeNode>();
            stack.Push(Root);

            while (stack.Any())
            {
                var param = new
                {
                    treeNode = stack.Pop()
                };

                if (param.treeNode.Parts == null && param.treeNode.ChildNodes.Count == 0 && param.treeNode.IsRemain && param.treeNode.ParentNode != null)
                {
                    param.treeNode.ParentNode.ChildNodes.Remove(param.treeNode);
                }

                foreach (var item in param.treeNode.ChildNodes)
                {
                    stack.Push(item);
                }
            }
        }

        /// <summary>
        /// Sorts the children of TopButton nodes by occupied size, largest first, when any child is
        /// under 50 in that dimension. LeftRight nodes keep their order, and since Json follows
        /// ChildNodes order the output follows the new order.
        /// </summary>
        public void ReoderNodes()
        {
            var stack = new Stack<CutTreeTreeNode>();
            stack.Push(Root);

            while (stack.Any())
            {
                var param = new
                {
                    treeNode = stack.Pop()
                };

                if (param.treeNode.ChildNodes.Count > 0)
                {
                    if (param.treeNode.CutDirectStyle == CutDirectStyle.TopButton && param.treeNode.ChildNodes.Exists(a => a.Ocuppied.Width < 50))
                    {
                        // For example, children with widths 30, 200 and 120 become 200, 120 and
                        // 30. The sorted copy replaces the list before the children are pushed.
                        param.treeNode.ChildNodes = param.treeNode.ChildNodes.OrderByDescending(a => a.Ocuppied.Width).ToList();
                    }
                    else if (param.treeNode.CutDirectStyle == CutDirectStyle.TopButton && param.treeNode.ChildNodes.Exists(a => a.Ocuppied.Height < 50))
                    {
                        param.treeNode.ChildNodes = param.treeNode.ChildNodes.OrderByDescending(a => a.Ocuppied.Height).ToList();
                    }
                }

                foreach (var item in param.treeNode.ChildNodes)
                {
                    stack.Push(item);
                }
            }
        }

        /// <summary>
        /// Root is depth 0, and each level below adds one.
        /// </summary>
        private void SetDepth(CutTreeTreeNode treeNode, int deepth)
        {
            treeNode.Deepth = deepth;
            foreach (var item in treeNode.ChildNodes)
            {
                SetDepth(item, deepth + 1);
            }
        }
    }
}
