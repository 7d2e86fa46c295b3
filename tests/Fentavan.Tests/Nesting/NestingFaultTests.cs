using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Xunit;
using BolckSize = NestingLibPort.RectUtil.Model.BolckSize;
using BoardEntity = NestingLibPort.Model.BoardEntity;
using CutType = Fentavan.DataCutting.OptimizerWrapper.CuttingSchemes.CutType;
using CuttingScheme = Fentavan.DataCutting.OptimizerWrapper.CuttingSchemes.CuttingScheme;
using NestingLibPortConfig = NestingLibPort.Util.NestingLibPortConfig;
using NestPath = NestingLibPort.Data.NestPath;
using RenderSettings = NestingLibPort.Model.RenderSettings;
using SawTreeBlockResult = NestingLibPort.Model.SawTreeBlockResult;
using ScaledNest = DataCutting.Optimize.Nest.ScaledNest;
using Section = Fentavan.DataCutting.OptimizerWrapper.CuttingSchemes.Section;
using SectionType = Fentavan.DataCutting.OptimizerWrapper.CuttingSchemes.SectionType;
using Sheet = Fentavan.DataCutting.OptimizerWrapper.CuttingSchemes.Sheet;

namespace Fentavan.Tests.Nesting
{
    /// <summary>
    /// Part 029's board merger (Nesting.Merging.PartMerger, internal): its row layout on a
    /// 1200x500 MDF board with a 4 mm kerf and no offcuts kept.
    /// </summary>
    public class PartMergerTests
    {
        private static object Merger()
        {
            var bin = new NestPath(new BolckSize { Width = 1200, Height = 500 });
            var config = new NestingLibPortConfig(4, 0, 1, 0.03, 10, 0, 1, false, false, 0, 0, 0, 0);
            var board = new BoardEntity { MatName = "MDF", Length = 1200, Width = 500, Thick = 18, Grain = "None" };
            var type = typeof(NestPath).Assembly.GetType("Nesting.Merging.PartMerger");
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { bin, new List<NestPath>(), config, board, new RenderSettings() }, null);
        }

        [Fact]
        public void A_row_narrower_blocks_fill_is_split_into_pieces_of_the_row_width()
        {
            // A 300 high row across the board, a 500x300 block and a lower 600x200 one: the row
            // splits into a piece for the lower block and one for the 500 block; the first takes
            // the 500 block, which the second then misses.
            var row = new SawTreeBlockResult { Postition = new PointF(0, 0), HorizontalValue = 1200, VerticalValue = 300 };
            var block = new BolckSize { Width = 500, Height = 300 };
            var lower = new BolckSize { Width = 600, Height = 200 };
            var merger = Merger();
            var layout = (List<SawTreeBlockResult>)merger.GetType().GetMethod("SelectBestLayout", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(merger, new object[] { new List<List<SawTreeBlockResult>> { new List<SawTreeBlockResult> { row } }, new List<BolckSize> { block, lower }, 1200m, 500m });

            var rowNode = Assert.Single(layout);
            Assert.Equal(300m, rowNode.VerticalValue);
            var piece = Assert.Single(rowNode.sawTreeBlockResults);
            Assert.Equal(300m, piece.VerticalValue);
            Assert.Same(block, Assert.Single(piece.sawTreeBlockResults).bolckSize);
        }

        [Fact]
        public void A_column_shorter_blocks_fill_is_stacked_into_pieces_of_their_own_length()
        {
            // A 400 wide column down the 500 board, with a 400x300 and a 400x150 block: the column
            // stacks a 150 piece and a 300 piece, and each takes its own block.
            var column = new SawTreeBlockResult { Postition = new PointF(0, 0), HorizontalValue = 400, VerticalValue = 500 };
            var tall = new BolckSize { Width = 400, Height = 300 };
            var low = new BolckSize { Width = 400, Height = 150 };
            var merger = Merger();
            var layout = (List<SawTreeBlockResult>)merger.GetType().GetMethod("SelectBestColumns", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(merger, new object[] { new List<List<SawTreeBlockResult>> { new List<SawTreeBlockResult> { column } }, new List<BolckSize> { tall, low }, 400m, 500m });

            var columnNode = Assert.Single(layout);
            Assert.Equal(400m, columnNode.HorizontalValue);
            Assert.Collection(columnNode.sawTreeBlockResults,
                piece => Assert.Same(low, piece.bolckSize),
                piece => Assert.Same(tall, piece.bolckSize));
        }
    }

    /// <summary>
    /// Part 029's board nester (Nesting.Boards.BoardNester, internal): the saw tree it builds from
    /// a cutting scheme of a 1000x1500 MDF board, which it turns to lie 1500 wide.
    /// </summary>
    public class BoardNesterSawTreeTests
    {
        [Fact]
        public void A_turned_schemes_strip_is_turned_with_its_part()
        {
            // A strip across the board from 700 down, 800 high, filled by part P1 (the
            // optimiser's part 0), which is pending for this board.
            var root = new Section { Width = 1000, Height = 1500, SectionType = SectionType.Free };
            var strip = new Section { Y = 700, Width = 1000, Height = 800, SectionType = SectionType.NewLine, CutType = CutType.Horizontal };
            strip.NestedSections.Add(new Section { Y = 700, Width = 1000, Height = 800, SectionType = SectionType.Element, CutType = CutType.Vertical, Label = "0" });
            root.NestedSections.Add(strip);
            var scheme = new CuttingScheme { RootSection = root, Sheet = new Sheet { Width = 1000, Height = 1500 } };
            var part = new NestPath { upi = "P1" };
            var bin = new NestPath(new BolckSize { Width = 1000, Height = 1500 });
            var config = new NestingLibPortConfig(4, 0, 1, 0.03, 10, 0, 1, false, false, 0, 0, 0, 0);
            var board = new BoardEntity { MatName = "MDF", Length = 1000, Width = 1500, Thick = 18, Grain = "None" };
            var type = typeof(NestPath).Assembly.GetType("Nesting.Boards.BoardNester");
            var nester = Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { bin, new List<NestPath>(), config, board, new RenderSettings() }, null);
            ((Dictionary<int, NestPath>)type.GetField("pathsByIndex", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(nester)).Add(0, part);
            ((List<BolckSize>)type.GetField("pendingBlocks", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(nester)).Add(new BolckSize { Width = 800, Height = 1000, path = part });

            var tree = (SawTreeBlockResult)type.GetMethod("BuildSawTree", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nester, new object[] { scheme, new List<string> { "P1" }, true });

            Assert.Equal((1500m, 1000m), (tree.HorizontalValue, tree.VerticalValue));
            var stripNode = Assert.Single(tree.sawTreeBlockResults);
            var leaf = Assert.Single(stripNode.sawTreeBlockResults);
            Assert.Same(part, leaf.bolckSize.path);
            Assert.Equal((new PointF(700, 0), 800m, 1000m), (leaf.Postition, leaf.HorizontalValue, leaf.VerticalValue));
            Assert.Equal((new PointF(700, 0), 800m, 1000m), (stripNode.Postition, stripNode.HorizontalValue, stripNode.VerticalValue));
        }
    }

    /// <summary>
    /// Part 029's grid nest (ScaledNest): the board is measured in grid cells of at most 1E+07
    /// across.
    /// </summary>
    public class ScaledNestTests
    {
        private sealed class BoardScale : ScaledNest
        {
            public int CellsAcross(double boardWidth)
            {
                currentBoard = new FentavanActivePart(boardWidth, 2070, 0, "B1");
                // The cell DetermineScale leaves with a border cut.
                gridStep = 0.001;
                Assert.True(TryScaleBoard());
                return GetScaledLength();
            }
        }

        [Fact]
        public void A_board_too_wide_for_the_grid_is_measured_in_the_widened_cells()
        {
            // A 12 m board with a 10 mm border cut: 1.2E+07 cells of 0.001 are too many, so the
            // cell widens to 0.0012 and the board is 1E+07 of them across.
            var nest = new BoardScale { CrossSection = 10 };
            Assert.Equal(10000000, nest.CellsAcross(12000));
            Assert.Equal(0.0012, nest.GetGridStep(), 12);
        }
    }
}
