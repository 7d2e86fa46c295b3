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
    }
}
