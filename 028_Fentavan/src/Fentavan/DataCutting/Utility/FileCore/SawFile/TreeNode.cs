/*
 * Builds a saw tree of SawTreeBlockResult blocks: each new node attaches its block to its parent's
 * child list and places it right after the parent's last child, along the parent's cut direction.
 * Placement reads the last sibling's size when the node is constructed, so that sibling's
 * VerticalValue or HorizontalValue must be set before the next one is created.
 */
using Fentavan.DataCutritePartner.Model;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    public class TreeNode
    {
        public SawTreeBlockResult sawTree;
        public TreeNode ParentNode;
        public TreeNode(TreeNode parentNode,bool isTopBottom,float wi=0)
        {
            sawTree = new SawTreeBlockResult();
            sawTree.cutDirectStyle = isTopBottom ? Fentavan.DataCutritePartner.Enums.CutDirectStyle.TopButton : Fentavan.DataCutritePartner.Enums.CutDirectStyle.LeftRight;
            sawTree.VerticalValue = 0;
            sawTree.HorizontalValue = 0;

            ParentNode = parentNode;
            if (parentNode!=null)
            {
                if (ParentNode.sawTree.sawTreeBlockResults == null)
                {
                    ParentNode.sawTree.sawTreeBlockResults = new List<SawTreeBlockResult>();
                    // The first child starts at the parent's own position.
                    sawTree.Postition = ParentNode.sawTree.Postition;
                }
                else
                {
                    var lastChind=  ParentNode.sawTree.sawTreeBlockResults.LastOrDefault();
                    if (ParentNode.sawTree.cutDirectStyle==Fentavan.DataCutritePartner.Enums.CutDirectStyle.TopButton)
                    {
                        // Stacked below: e.g. last child at (0,0) with VerticalValue 600 and wi 4
                        // gives (0,604).
                        var _P = new System.Drawing.PointF(lastChind.Postition.X, lastChind.Postition.Y + (float)lastChind.VerticalValue + wi);
                        sawTree.Postition = _P;
                    }
                    else
                    {
                        var _P = new System.Drawing.PointF(lastChind.Postition.X + (float)lastChind.HorizontalValue + wi, lastChind.Postition.Y);
                        sawTree.Postition = _P;
                    }
                }
                ParentNode.sawTree.sawTreeBlockResults.Add(sawTree);
            }
        }
    }
}
