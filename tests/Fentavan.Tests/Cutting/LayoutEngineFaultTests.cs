/*
 * Each test builds a small input by hand, runs one Sharpnest operation on it and asserts plain
 * values: bin assignments of a bar plan, runs of grouped cutting patterns, the union of layer or
 * part bounds, and the order of a point column. The bar plan tests follow one order: add pieces,
 * ResetPlan, open bins, assign, then sort or roll back. The collector and bounds tests go through
 * local helpers that build the object, run the grouping or bounds calculation once and return
 * tuples, so each test is a single comparison.
 */
using System.Collections.Generic;
using System.Linq;
using Sharpnest;
using Xunit;

namespace Fentavan.Tests.Cutting
{
    /// <summary>Part 029's bar plan: bins of stock length holding cut pieces.</summary>
    public class BarPlanTests
    {
        [Fact]
        public void Sorting_the_bins_keeps_a_removed_piece_out_and_the_others_with_their_bins()
        {
            // Two 1000 bars holding 300 and 400; the third piece is taken out of play (-2).
            var plan = new BarPlan(1000);
            // Pieces are indexed in the order added, as the assignments below assume: piece 0 is
            // 400, piece 1 is 300, piece 2 is 200.
            plan.AddPiece(400);
            plan.AddPiece(300);
            plan.AddPiece(200);
            plan.ResetPlan();
            plan.OpenBin(0);
            plan.OpenBin(0);
            // Piece 1 (300) goes into bin 0 and piece 0 (400) into bin 1, matching the two bars
            // described above.
            plan.AssignPiece(1, 0, false);
            plan.AssignPiece(0, 1, false);
            plan.ExcludePiece(2);

            // Sorting may renumber the bins, so the assertions reach each piece's bin through
            // GetPieceBin instead of assuming index 0 or 1.
            plan.SortBins();

            // The excluded piece must still read -2 after the sort; the other two must each still
            // be first in their own bin.
            Assert.Equal(-2, plan.GetPieceBin(2));
            Assert.Equal(0, plan.GetBinPieces(plan.GetPieceBin(0)).Get(0));
            Assert.Equal(1, plan.GetBinPieces(plan.GetPieceBin(1)).Get(0));
        }

        [Fact]
        public void Rolling_back_a_stage_after_sorting_the_bins_keeps_the_older_bins()
        {
            // A 1000 bar holding 300, then a stage opening a second bar holding 800: sorting puts
            // the fuller, newer bar first.
            var plan = new BarPlan(1000);
            plan.AddPiece(300);
            plan.AddPiece(800);
            plan.ResetPlan();
            // OpenBin's return goes straight into AssignPiece, so the test does not depend on
            // which index a new bin gets.
            plan.AssignPiece(0, plan.OpenBin(0), false);
            plan.BeginStage();
            plan.AssignPiece(1, plan.OpenBin(0), false);
            plan.SortBins();

            // Piece 1 was assigned after BeginStage, so rolling back must unassign it (-1) while
            // piece 0, assigned earlier, stays first in its bin wherever sorting moved that bin.
            plan.RollBackToStage(0);

            Assert.Equal(0, plan.GetBinPieces(plan.GetPieceBin(0)).Get(0));
            Assert.Equal(-1, plan.GetPieceBin(1));
        }
    }

    /// <summary>Part 029's result collector: equal cutting patterns grouped into runs.</summary>
    public class ResultCollectorTests
    {
        /// <summary>
        /// Builds one pattern per key, each with its own SamePart and value 1.0, and lets
        /// describePart turn a part back into its key text, then groups from startIndex and returns
        /// the ranges passed through SetGroups.
        /// </summary>
        private static List<StockRange> Group(int startIndex, params string[] keys)
        {
            var patterns = new PatternList();
            var texts = new Dictionary<SamePart, string>();
            foreach (string key in keys)
            {
                var part = new SamePart(0);
                texts[part] = key;
                patterns.AddWithValue(new CuttingPattern { parts = part }, 1.0);
            }
            var groups = new List<StockRange>();
            var collector = new ResultCollector { patterns = patterns, describePart = p => texts[p] };
            collector.SetGroups(groups);
            collector.GroupPatterns(startIndex);
            return groups;
        }

        [Fact]
        public void Equal_patterns_are_grouped_into_one_run()
        {
            // Three patterns with keys A, B, A starting at 10 give runs 10 (one stock) and 11 to
            // 12 (two stocks), covering 10 through 12 with no gap.
            var groups = Group(10, "A", "B", "A");

            // Equal values: keys sort in reverse, so B's run (10, one) comes before A's (11, two).
            Assert.Equal(new[] { (10, 1), (11, 2) }, groups.Select(g => (g.firstStock, g.stockCount)));
        }

        [Fact]
        public void No_patterns_give_no_group()
        {
            // With no keys the pattern list is empty and the ranges list stays empty.
            Assert.Empty(Group(10));
        }
    }

    /// <summary>Part 029's layout drawing: a collection of layers and the union of their bounds.</summary>
    public class LayerCollectionTests
    {
        /// <summary>A named layer whose bounds are given, not computed from parts.</summary>
        private sealed class BoxLayer : PartLayerBase
        {
            private readonly string name;

            public BoxLayer(string name, double x, double y, double width, double height)
            {
                this.name = name;
                // CalculateBounds below does nothing, so the rectangle set here stays the layer's
                // bounds however often it is called.
                bounds = new RectangleD(x, y, width, height);
            }

            protected override string GetLayerName() => name;

            public override void CalculateBounds()
            {
            }
        }

        /// <summary>
        /// Adds the layers in argument order, updates the collection once and returns its bounds as
        /// X, Y, Width, Height, so two orders of the same layers can be compared.
        /// </summary>
        private static (double, double, double, double) Bounds(params PartLayerBase[] layers)
        {
            var drawing = new LayerCollection();
            foreach (var layer in layers)
            {
                drawing.Add(layer);
            }
            drawing.UpdateBounds();
            var bounds = drawing.GetBounds();
            return (bounds.X, bounds.Y, bounds.Width, bounds.Height);
        }

        [Fact]
        public void The_bounds_cover_every_layer()
        {
            // The union of (0,0,10,10) and (100,100,200,50) runs from 0,0 to the second box's far
            // corner at 300,150, so width 300 and height 150.
            Assert.Equal((0.0, 0.0, 300.0, 150.0), Bounds(new BoxLayer("a", 0, 0, 10, 10), new BoxLayer("b", 100, 100, 200, 50)));
        }

        [Fact]
        public void A_later_layer_further_left_and_up_keeps_the_far_edges_of_the_earlier_ones()
        {
            // Same boxes, larger one first: moving the origin to 0,0 must still keep the right
            // edge at 300 and the bottom at 150.
            Assert.Equal((0.0, 0.0, 300.0, 150.0), Bounds(new BoxLayer("b", 100, 100, 200, 50), new BoxLayer("a", 0, 0, 10, 10)));
        }

        [Fact]
        public void A_layer_without_parts_adds_nothing()
        {
            // The expected result is the box's own rectangle, so the empty FentavanGClass148
            // widens nothing.
            Assert.Equal((100.0, 100.0, 200.0, 50.0), Bounds(new BoxLayer("b", 100, 100, 200, 50), new FentavanGClass148()));
        }
    }

    /// <summary>Part 029's part layer of the layout drawing and the bounds of its parts.</summary>
    public class PartLayerTests
    {
        /// <summary>
        /// Numbers the parts from 1 in argument order before adding them, then computes the layer's
        /// bounds once.
        /// </summary>
        private static (double, double, double, double) Bounds(params FentavanPart[] parts)
        {
            var layer = new FentavanGClass148();
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i].SetPartNumber(i + 1);
                layer.AddPart(parts[i]);
            }
            layer.CalculateBounds();
            var bounds = layer.GetBounds();
            return (bounds.X, bounds.Y, bounds.Width, bounds.Height);
        }

        [Fact]
        public void The_bounds_cover_every_part()
        {
            // The second part spans x 100 to 300 and y 100 to 150, so with the first at 0,0 the
            // union is 300 by 150.
            Assert.Equal((0.0, 0.0, 300.0, 150.0), Bounds(new FentavanPart(10, 10, 0, 0), new FentavanPart(200, 50, 100, 100)));
        }

        [Fact]
        public void A_later_part_further_left_and_up_keeps_the_far_edges_of_the_earlier_ones()
        {
            Assert.Equal((0.0, 0.0, 300.0, 150.0), Bounds(new FentavanPart(200, 50, 100, 100), new FentavanPart(10, 10, 0, 0)));
        }
    }

    /// <summary>Part 029's column of points and the orders it sorts by.</summary>
    public class PointColumnTests
    {
        [Fact]
        public void Sorting_by_distance_puts_the_nearest_point_first()
        {
            var column = new PointColumn();
            // Distances from the origin are 5, about 1.41 and 6, so ascending order is (1,1),
            // (3,4), (0,6).
            column.SetSortMode(FentavanGEnum4.Distance);
            column.Add(new PointD(3, 4));
            column.Add(new PointD(1, 1));
            column.Add(new PointD(0, 6));

            column.SortAscending();

            Assert.Equal(new[] { (1.0, 1.0), (3.0, 4.0), (0.0, 6.0) }, Enumerable.Range(0, 3).Select(i => (column.Get(i).X, column.Get(i).Y)));
            // In distance mode a point's number is its distance from the origin: sqrt(3*3 + 4*4) =
            // 5.
            Assert.Equal(5.0, column.ToNumber(new PointD(3, 4)));
        }
    }
}
