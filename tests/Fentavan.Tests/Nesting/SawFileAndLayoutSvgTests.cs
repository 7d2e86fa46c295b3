/*
 * Builds cut layouts by hand as trees of SawTreeBlockResult nodes, writes them through
 * CreateSawFile, and checks both the record lines written and what SawDeserializer gives back:
 * boards, parts, the pattern tree, SVG drawings and XML. Piece and Layout make the leaves and the
 * 1000x500 root, TwoParts the shared two-part strip, Material wraps layouts in the per-material
 * data the writer takes, and Write returns the written lines. Several tests edit those lines
 * before reading them back, to reach cases these layouts do not write.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Svg;
using Svg.Transforms;
using Xunit;
using BoardInfo = DataCutting.Entity.DataModel.MaterialBoardInfo;
using BlockInfoData = DataCutting.Entity.DataModel.CutOptimzationResult.CutPlacementBlockInfoData;
using BolckSize = NestingLibPort.RectUtil.Model.BolckSize;
using CutDirectStyle = NestingLibPort.Enums.CutDirectStyle;
using CutPlacementBlockInfo = NestingLibPort.Model.CutPlacementBlockInfo;
using LayoutSvg = NestingLibPort.Util.MergBolcksSvgDocument;
using MaterialBoard = DataCutting.Entity.DataModel.MaterialBoard;
using NestPath = NestingLibPort.Data.NestPath;
using SawDeserializer = Fentavan.DataCutting.Utility.FileCore.SawFile.SawDeserializer;
using SawFileWriter = global::Utility.FileCore.SawFile.CreateSawFile;
using SawImageConfig = Fentavan.DataCutting.Utility.FileCore.SawFile.SawImageConfig;
using SawNestConfig = Fentavan.DataCutting.iCuttingNestSaw.Model.SawNestConfig;
using SawTreeBlockResult = NestingLibPort.Model.SawTreeBlockResult;

namespace Fentavan.Tests.Nesting
{
    /// <summary>
    /// Part 029's saw file (written by CreateSawFile, read by SawDeserializer) and its layout
    /// drawing (MergBolcksSvgDocument), on a 1000x500 MDF board cut into a strip holding two parts
    /// side by side with a 4 mm kerf.
    /// </summary>
    public class SawFileAndLayoutSvgTests
    {
        /// <summary>
        /// A leaf whose bolckSize repeats its size and carries the name, bar code, remnant flag and
        /// material MDF; its NestPath's bid is the number drawn on the piece, and its upi is the
        /// bar code.
        /// </summary>
        private static SawTreeBlockResult Piece(float x, float y, decimal w, decimal h, string name, string code, int bid, bool remnant = false)
        {
            return new SawTreeBlockResult
            {
                Postition = new PointF(x, y),
                HorizontalValue = w,
                VerticalValue = h,
                cutDirectStyle = CutDirectStyle.TopButton,
                bolckSize = new BolckSize { Width = w, Height = h, partName = name, barCode = code, isRenamant = remnant, matName = "MDF", path = new NestPath { bid = bid, upi = code } },
            };
        }

        /// <summary>
        /// The root spans the whole 1000x500 board from the origin and holds the given pieces
        /// directly as its children, cut LeftRight.
        /// </summary>
        private static SawTreeBlockResult Layout(params SawTreeBlockResult[] pieces)
        {
            return new SawTreeBlockResult
            {
                Postition = new PointF(0, 0),
                HorizontalValue = 1000,
                VerticalValue = 500,
                cutDirectStyle = CutDirectStyle.LeftRight,
                sawTreeBlockResults = pieces.ToList(),
            };
        }

        /// <summary>
        /// The second piece starts at x 404, that is 400 + a 4 mm kerf, so the strip is used up to
        /// 904 and 96 of the board's width is left to the right.
        /// </summary>
        private static SawTreeBlockResult TwoParts()
        {
            return Layout(Piece(0, 0, 400, 300, "Side", "B001", 1), Piece(404, 0, 500, 200, "Top", "B002", 2));
        }

        /// <summary>
        /// One material entry with one board, BD1 of 1000x500x18, and one placement per layout
        /// given, each placed on BD1; with no header data, the parts come only from the layouts'
        /// leaves.
        /// </summary>
        private static BlockInfoData Material(params SawTreeBlockResult[] boardLayouts)
        {
            return new BlockInfoData
            {
                Mat = "MDF",
                Size_Z = 18,
                materialBoard = new List<MaterialBoard> { new MaterialBoard { MaterialName = "MDF" } },
                BoardInfo = new List<BoardInfo> { new BoardInfo { BoardID = "BD1", MaterialName = "MDF", BoardLength = 1000, BoardWidth = 500, BoardThick = 18 } },
                HeaderDatas = new List<NestingLibPort.Model.CuttingHeaderInfo>(),
                PlaceInfoList = boardLayouts.Select(t => new CutPlacementBlockInfo { BoardID = "BD1", W = 1000, H = 500, treeMergeResult = t }).ToList(),
            };
        }

        private static string[] Write(params SawTreeBlockResult[] boardLayouts)
        {
            var writer = new SawFileWriter(new List<BlockInfoData> { Material(boardLayouts) }, "JOB1", 0, 4, new SawNestConfig());
            // Splitting on the writer's own LineSeparator and dropping empty entries leaves no
            // blank line from a trailing separator.
            return writer.CreatSawString().Split(new[] { SawFileWriter.LineSeparator }, System.StringSplitOptions.RemoveEmptyEntries);
        }

        // Where an element lands on the page: the sum of the translations of it and its groups.
        private static PointF Origin(SvgElement element)
        {
            float x = 0, y = 0;
            for (var e = element; e != null; e = e.Parent)
            {
                if (e.Transforms == null) continue;
                // Only translations are summed; a scale or rotation on the element or a group
                // would draw it somewhere other than the point returned.
                foreach (var t in e.Transforms.OfType<SvgTranslate>()) { x += t.X; y += t.Y; }
            }
            return new PointF(x, y);
        }

        [Fact]
        public void A_layout_written_to_a_saw_file_is_read_back_and_drawn()
        {
            // A fresh file name each run, so runs never share a file; the finally block deletes
            // it.
            var path = Path.Combine(Path.GetTempPath(), "fentavan-nesting-" + System.Guid.NewGuid().ToString("N") + ".saw");
            try
            {
                new SawFileWriter(new List<BlockInfoData> { Material(TwoParts()) }, "JOB1", 0, 4, new SawNestConfig()).CreateSaw(path);

                // Only the first field of each line is compared: one board, one material and one
                // board-placement record, one @NPL per part, then the pattern and its cut
                // sequence.
                Assert.Equal(new[] { "@RBC", "@MAT2", "@RPB", "@NPL", "@NPL", "@PTN2", "@TPTN" }, File.ReadAllLines(path).Select(l => l.Split(',')[0]));

                var reader = new SawDeserializer(path);
                var board = Assert.Single(reader.SawFile.BoardList);
                // BoardWeight holds the board's length, 1000, and BoardHeight its width, 500.
                Assert.Equal((1000f, 500f, "MDF"), (board.BoardWeight, board.BoardHeight, board.BoardName));
                Assert.Equal(new[] { "B001", "B002" }, reader.SawFile.PartList.Select(p => p.Barcode));

                // The pattern gives back the strip of two pieces at their places, the kerf between.
                var tree = Assert.Single(Assert.Single(reader.Deserialize()).Value).SawTreeBlockResult;
                Assert.Equal(new[] { ("B001", 0f, 400m, 300m), ("B002", 404f, 500m, 200m) },
                    tree.sawTreeBlockResults.Select(p => (p.bolckSize.barCode, p.Postition.X, p.HorizontalValue, p.VerticalValue)));

                var layout = Assert.Single(reader.GetSvgWithInfos());
                Assert.Equal(new[] { "B001", "B002" }, layout.Parts.Select(p => p.Part.Barcode));
                // The filter drops the board outline (1000 wide) and any rectangle 20 or less
                // high, leaving the two parts' rectangles.
                var pieces = layout.SvgDocument.Descendants().OfType<SvgRectangle>()
                    .Where(r => r.Width.Value < 1000 && r.Height.Value > 20)
                    .Select(r => (Origin(r).X, r.Width.Value, r.Height.Value)).ToList();
                // Drawn with a kerf before the first piece too: 4, then 4 + 400 + 4.
                Assert.Equal(new[] { (4f, 400f, 300f), (408f, 500f, 200f) }, pieces);
                // What is left of the strip: 1000 - (4 + 400 + 4 + 500 + 4).
                Assert.Contains("长:88,宽:500", layout.SvgDocument.Descendants().OfType<SvgText>().Select(t => t.Text));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void A_cut_layout_is_drawn_with_its_pieces_labels_and_kerfs()
        {
            // This drawing comes from the tree directly, with no saw file between; the second
            // argument is the same 4 used as kerf below.
            var doc = LayoutSvg.drawBolckResultSVG(TwoParts(), 4);

            Assert.Equal((1000f, 500f), (doc.Width.Value, doc.Height.Value));
            var rects = doc.Descendants().OfType<SvgRectangle>().Select(r => (r.X.Value, r.Y.Value, r.Width.Value, r.Height.Value)).ToList();
            // The board outline first, then each piece at the position it has in the tree: x 404,
            // not the 408 the deserializer's drawing gives it.
            Assert.Equal(new[] { (0f, 0f, 1000f, 500f), (0f, 0f, 400f, 300f), (404f, 0f, 500f, 200f) }, rects);
            // Each piece is labelled with its path id and its size.
            Assert.Equal(new[] { "1", "400*300", "2", "500*200" }, doc.Descendants().OfType<SvgText>().Select(t => t.Text));
            // A piece cut off across the strip gets its kerf below it, half a radius down.
            var kerfs = doc.Descendants().OfType<SvgPolygon>().Select(p => string.Join(",", p.Points.Select(v => v.Value))).ToList();
            // Each line runs along the piece's width at its height plus half of 4: 300 + 2 = 302
            // for the first, 200 + 2 = 202 from x 404 to 404 + 500 = 904 for the second.
            Assert.Equal(new[] { "0,302,400,302", "404,202,904,202" }, kerfs);
        }

        [Fact]
        public void An_offcut_is_labelled_JF_with_the_number_its_bar_code_ends_in()
        {
            var doc = LayoutSvg.drawBolckResultSVG(Layout(Piece(0, 0, 400, 300, "Side", "B001", 1), Piece(404, 0, 500, 200, "", "R0012", 0, remnant: true)), 4);

            var labels = doc.Descendants().OfType<SvgText>().Select(t => t.Text).ToList();
            // R0012 ends in 0012, which is labelled as 12 with its leading zeros gone, and the raw
            // bar code is not shown.
            Assert.Contains("JF12", labels);
            Assert.DoesNotContain("R0012", labels);
            // Skip(1) passes over the board outline, so the part's fill is compared with the
            // offcut's.
            var fills = doc.Descendants().OfType<SvgRectangle>().Skip(1).Select(r => r.Fill.ToString()).ToList();
            Assert.NotEqual(fills[0], fills[1]);
        }

        [Fact]
        public void Boards_with_the_same_layout_are_written_as_one_pattern_cut_as_a_stack()
        {
            var lines = Write(TwoParts(), TwoParts());

            // The two identical boards give one pattern line whose fourth field, 2, is the stack
            // of boards cut with it.
            Assert.Equal(new[] { "@PTN2,1,,2,1" }, lines.Where(l => l.StartsWith("@PTN2")));
            Assert.Single(lines, l => l.StartsWith("@TPTN"));
            // Each part is listed once, not once per board.
            Assert.Equal(2, lines.Count(l => l.StartsWith("@NPL")));

            var layout = Assert.Single(new SawDeserializer(lines).GetSvgWithInfos());
            Assert.Equal(2, layout.CutPattenInfo.PanelQuantity);
        }

        [Fact]
        public void A_part_marked_turned_in_the_pattern_has_its_width_and_height_swapped()
        {
            // Only the exact line "@TPTN,(1,2)" is rewritten; if the writer put the line any other
            // way, nothing would change and the assertion below would fail.
            var lines = Write(TwoParts()).Select(l => l == "@TPTN,(1,2)" ? "@TPTN,(@1,2)" : l).ToArray();

            var tree = Assert.Single(Assert.Single(new SawDeserializer(lines).Deserialize()).Value).SawTreeBlockResult;
            var side = tree.sawTreeBlockResults.First().bolckSize;
            // The 400x300 part is read back as 300x400 with isExChangeWH set.
            Assert.Equal(("B001", true, 300m, 400m), (side.barCode, side.isExChangeWH, side.Width, side.Height));
        }

        [Fact]
        public void A_board_named_unlike_its_material_is_drawn_with_the_material_of_its_place()
        {
            // The board's name (the eighth field of @RPB) has no @MAT2 record of its own.
            var lines = Write(TwoParts()).Select(l => l.StartsWith("@RPB") ? l.Replace(",MDF,", ",MDF 18,") : l).ToArray();

            // Replace changes every ",MDF," in the @RPB line; one XML still comes out for the
            // renamed board.
            Assert.Single(new SawDeserializer(lines).GetXmls());
        }

        [Fact]
        public void The_leftover_of_a_strip_is_labelled_only_when_it_reaches_the_configured_minimum()
        {
            var lines = Write(TwoParts());
            // Reads the same written lines each time with only the image config changed, and
            // returns the first label that starts with the 88 leftover's text, or null when none
            // is drawn.
            string Leftover(SawImageConfig config) =>
                new SawDeserializer(lines, config).GetSvgWithInfos().Single().SvgDocument.Descendants().OfType<SvgText>()
                    .Select(t => t.Text).FirstOrDefault(t => t.StartsWith("长:88"));

            // The leftover is 88 wide, so a minimum of exactly 88 still labels it and 89 does not:
            // the minimum itself counts as reached.
            Assert.NotNull(Leftover(new SawImageConfig { MinRemainWidth = 88 }));
            Assert.Null(Leftover(new SawImageConfig { MinRemainWidth = 89 }));
        }
    }
}
