using System.Collections.Generic;
using System.Linq;
using NestingLibPort.Model;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// Represents a node in a tree-structured cutting plan.
    /// Each node corresponds to a <see cref="SawTreeBlockResult"/> and holds a reference to its parent node.
    /// </summary>
    public class TreeNode
    {
        /// <summary>
        /// The cutting block result associated with this node.
        /// </summary>
        public SawTreeBlockResult sawTree;

        /// <summary>
        /// The parent node of this node in the cutting tree. Null for root nodes.
        /// </summary>
        public TreeNode ParentNode;

        /// <summary>
        /// A new empty block (no size yet) under parentNode, cut top to bottom (isTopBottom) or
        /// left to right. The first child of a parent sits at the parent's position; each later
        /// child follows the last sibling along the parent's cut direction, wi (the kerf) past its
        /// end, so nodes must be built in cut order. A null parent makes a root.
        /// </summary>
        public TreeNode(TreeNode parentNode, bool isTopBottom, float wi = 0)
        {
            sawTree = new SawTreeBlockResult();
            sawTree.cutDirectStyle = isTopBottom ? NestingLibPort.Enums.CutDirectStyle.TopButton : NestingLibPort.Enums.CutDirectStyle.LeftRight;
            sawTree.VerticalValue = 0;
            sawTree.HorizontalValue = 0;
            ParentNode = parentNode;
            if (parentNode != null)
            {
                if (ParentNode.sawTree.sawTreeBlockResults == null)
                {
                    ParentNode.sawTree.sawTreeBlockResults = new List<SawTreeBlockResult>();
                    sawTree.Postition = ParentNode.sawTree.Postition;
                }
                else
                {
                    SawTreeBlockResult last = ParentNode.sawTree.sawTreeBlockResults.LastOrDefault();
                    if (ParentNode.sawTree.cutDirectStyle == NestingLibPort.Enums.CutDirectStyle.TopButton)
                    {
                        sawTree.Postition = new System.Drawing.PointF(last.Postition.X, last.Postition.Y + (float)last.VerticalValue + wi);
                    }
                    else
                    {
                        sawTree.Postition = new System.Drawing.PointF(last.Postition.X + (float)last.HorizontalValue + wi, last.Postition.Y);
                    }
                }
                ParentNode.sawTree.sawTreeBlockResults.Add(sawTree);
            }
        }
    }
}
