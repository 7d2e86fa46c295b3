using System.Collections.Generic;
using Fentavan.DataCutting.DataCutting.Entity.DataModel.SawModels;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Xunit;

namespace Fentavan.Tests.Cutting
{
    /// <summary>
    /// Part 029's saw layout (Layout) counting the parts of its cut tree.
    /// </summary>
    public class SawLayoutPartCountTests
    {
        [Fact]
        public void Parts_below_a_node_with_a_parts_list_are_counted()
        {
            // The root carries an empty parts list and a child strip holding two parts.
            var config = new CutConfig();
            var tree = new CutTree(1000, 500, 0, 1, config);
            var strip = new CutTreeTreeNode(config) { ParentNode = tree.Root };
            strip.Parts = new List<OverlapParts> { new OverlapParts { PartIndex = 0, Qty = 2 } };
            tree.Root.Parts = new List<OverlapParts>();
            tree.Root.ChildNodes.Add(strip);

            Assert.Equal(2, new Layout { CutTree = tree }.PartCount);
        }
    }

}
