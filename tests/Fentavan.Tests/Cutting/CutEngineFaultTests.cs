using System.Collections.Generic;
using Fentavan.DataCutting;
using Fentavan.DataCutting.DataCutting.Entity.DataModel.SawModels;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Fentavan.DataCutting.Items;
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

    /// <summary>
    /// Part 029's nest (FentavanOptimizeNest) splitting its parts into layout ranges.
    /// </summary>
    public class NestLayoutRangeTests
    {
        private sealed class Nest : FentavanOptimizeNest
        {
            protected override bool CalcNestData() => true;

            protected override void FinishLayout()
            {
            }

            public void Build() => BuildLayoutRanges();
        }

        [Fact]
        public void Active_parts_without_a_group_key_form_ranges()
        {
            // Parts: active, active, inactive, active; none has a group key.
            var parts = new FentavanPartItem(0.0, 0.0);
            parts.CreateActivePart(400, 300, true, 0, "A");
            parts.CreateActivePart(400, 300, true, 0, "B");
            parts.CreateActivePart(400, 300, false, 0, "C");
            parts.CreateActivePart(400, 300, true, 0, "D");
            var ranges = new List<StockRange>();
            var nest = new Nest();
            nest.InitPartItem(parts);
            nest.SetLayoutInfo(ranges);

            nest.Build();

            Assert.Equal(new[] { (0, 2), (3, 1) }, ranges.ConvertAll(r => (r.firstStock, r.stockCount)));
        }
    }
}
