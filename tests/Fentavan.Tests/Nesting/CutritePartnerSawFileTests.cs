extern alias cutrite;

using System.IO;
using System.Linq;
using Svg;
using Xunit;
using ConfigParameter = cutrite::Fentavan.DataCutritePartner.Entity.DataModel.ConfigParameter;
using OffcutFinder = cutrite::Fentavan.DataCutritePartner.Utility.SawFile.GetRemanFromTree;
using Saw2Csv = cutrite::Fentavan.DataCutritePartner.Utility.SawFile.Saw2Csv;
using SawReader = cutrite::Fentavan.DataCutting.Utility.FileCore.SawFile.SawDeserializer;

namespace Fentavan.Tests.Nesting
{
    /// <summary>
    /// Part 028's saw files (the records BRD1, BRD2, MAT2, PNL2, PTN2, PTNR): read and drawn,
    /// converted to a part list in CSV, and searched for offcuts to nest parts on again.
    /// </summary>
    public class CutritePartnerSawFileTests
    {
        // One 1000x500 MDF board with a 4 mm kerf; its pattern lays a 400x300 and a 500x200 part
        // side by side in one strip.
        private static readonly string[] SawLines =
        {
            "BRD1,JOB1",
            "BRD2,1,1000,500,0,0,18,MDF,0,0,N",
            "MAT2,MDF,,,,,4,4,4,4,4,4,,,,,,,",
            "PNL2,1,MDF,400,300,1,N,0,0,0,0,0,0,0,Side,B001",
            "PNL2,2,MDF,500,200,1,N,0,0,0,0,0,0,0,Top,B002",
            "PTN2,1,,1,1",
            "PTNR,(1,2),",
        };

        private static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), "fentavan-cutrite-" + System.Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void A_saw_file_is_read_drawn_and_converted_to_a_part_list()
        {
            string saw = TempFile(".saw"), csv = TempFile(".csv");
            try
            {
                File.WriteAllLines(saw, SawLines);

                var reader = new SawReader(saw);
                var layout = Assert.Single(reader.GetSvgWithInfos());
                Assert.Equal(("MDF", 1000f, 500f), (layout.Board.BoardName, layout.Board.BoardWeight, layout.Board.BoardHeight));
                Assert.Equal(new[] { "B001", "B002" }, layout.Parts.Select(p => p.Part.Barcode));
                // The board less both parts: (500000 - 120000 - 100000) / 500000.
                Assert.Equal(0.56f, layout.WastRatio, 3);
                var rects = layout.SvgDocument.Descendants().OfType<SvgRectangle>().Select(r => (r.Width.Value, r.Height.Value)).ToList();
                Assert.Contains((400f, 300f), rects);
                Assert.Contains((500f, 200f), rects);

                Saw2Csv.Convert(saw, csv);
                var lines = File.ReadAllLines(csv);
                Assert.Equal(3, lines.Length);
                // Under the header's columns: name, size, board thickness, quantity, bar code and
                // material, then the board's size and the grain; the columns the file does not
                // give are empty.
                Assert.Equal(22, lines[0].Split(',').Length);
                Assert.Equal("Side,,400,300,18,1,B001,MDF,,,,,,,,,1000,500,,N,,", lines[1]);
                Assert.Equal("Top,,500,200,18,1,B002,MDF,,,,,,,,,1000,500,,N,,", lines[2]);
            }
            finally
            {
                File.Delete(saw);
                File.Delete(csv);
            }
        }

        private static ConfigParameter Limits(float ratioUpper)
        {
            return new ConfigParameter
            {
                RenmainMinWidth = 50,
                RenmainMinHeight = 50,
                RenmainArea = 2500,
                RemainWidthUpper = 1e9f,
                RemainHeightUpper = 1e9f,
                RemainAreaUpper = 1e9f,
                RatioUpper = ratioUpper,
            };
        }

        private static System.Collections.Generic.List<cutrite::Fentavan.DataCutritePartner.Entity.DataModel.ReOptization.ScrapInfo> Offcuts(ConfigParameter limits)
        {
            var reader = new SawReader(SawLines);
            var tree = Assert.Single(Assert.Single(reader._sawTreeDic).Value);
            return new OffcutFinder(tree.SawTreeBlockResult, 0, 0, 4, "MDF", limits, tree.Id).GetRemans();
        }

        [Fact]
        public void The_offcuts_of_a_layout_are_found_for_nesting_again()
        {
            var offcuts = Offcuts(Limits(1f));

            // Right of the strip: 1000 - (400 + 4 + 500) = 96 wide and the board's 500 high, kept
            // turned with its long side first; below the strip: 1000 x (500 - 300).
            Assert.Equal(new[] { (500m, 96m, true), (1000m, 200m, false) }, offcuts.Select(o => (o.OffcutH, o.OffcutV, o.hasRotated)));
            Assert.All(offcuts, o => Assert.True(o.MarkedTree.bolckSize.isRenamant));
        }

        [Fact]
        public void A_board_used_outside_the_ratio_limits_gives_no_offcuts()
        {
            // The parts use 220000 of 500000 (0.44) of the board.
            Assert.NotEmpty(Offcuts(Limits(0.45f)));
            Assert.Empty(Offcuts(Limits(0.43f)));
        }

        [Fact]
        public void With_no_ratio_limits_the_offcuts_are_still_kept_to_the_size_limits()
        {
            var limits = Limits(0f);
            limits.RemainWidthUpper = 600;

            // Only the 500 x 96 offcut is within 600 long; the 1000 x 200 one is not.
            Assert.Equal(new[] { 500m }, Offcuts(limits).Select(o => o.OffcutH));
        }

        [Fact]
        public void A_part_laid_turned_is_read_with_its_sides_swapped()
        {
            var reader = new SawReader(SawLines.Take(5).Concat(new[] { "PTN2,1,,1,1", "PTNR,(X*1,2)," }).ToArray());

            var piece = Assert.Single(reader._sawTreeDic).Value.Single().SawTreeBlockResult;
            while (piece.bolckSize == null) piece = piece.sawTreeBlockResults.First();
            Assert.Equal((300m, 400m, true), (piece.HorizontalValue, piece.VerticalValue, piece.bolckSize.isExChangeWH));
            Assert.Equal(new[] { "B001", "B002" }, Assert.Single(reader.GetSvgWithInfos()).Parts.Select(p => p.Part.Barcode));
        }
    }
}
