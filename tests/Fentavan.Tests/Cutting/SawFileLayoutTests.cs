using System.Drawing;
using System.Linq;
using Fentavan.FileCuttingProcess.Converter;
using Fentavan.FileCuttingProcess.Enums;
using Svg;
using Svg.Transforms;
using Xunit;

namespace Fentavan.Tests.Cutting
{
    public class SawFileLayoutTests
    {
        // A saw file: one 1000x500 board of MDF, two parts, one pattern that cuts a strip off the
        // board and both parts side by side from it.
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

        [Fact]
        public void A_saw_file_is_read_and_its_pattern_drawn_to_svg()
        {
            var layouts = new SawDeserializer(SawLines).GetSvgWithInfos();

            var layout = Assert.Single(layouts);
            Assert.Equal("MDF", layout.Board.BoardName);
            Assert.Equal(1000f, layout.Board.BoardWeight);
            Assert.Equal(new[] { "B001", "B002" }, layout.Parts.Select(p => p.Part.Barcode));
            // The board's area less both parts: (500000 - 120000 - 100000) / 500000.
            Assert.Equal(0.56f, layout.WastRatio, 3);

            var rects = layout.SvgDocument.Descendants().OfType<SvgRectangle>().Select(r => (r.Width.Value, r.Height.Value)).ToList();
            Assert.Contains((1000f, 500f), rects);
            Assert.Contains((400f, 300f), rects);
            Assert.Contains((500f, 200f), rects);
        }

        [Fact]
        public void The_used_extent_sums_side_by_side_cuts_with_the_blade_and_adds_the_trims()
        {
            // Parts 400x300 and 500x200 side by side with a 4 mm blade: 904 wide, as tall as the
            // first part; trims top/right/bottom/left 10/20/30/40 are added on their axes.
            var extent = new SawDeserializer(SawLines).MaxRectangle(new[] { 10f, 20f, 30f, 40f });

            Assert.Equal(new PointF(964, 340), Assert.Single(extent).Value);
        }

        [Fact]
        public void A_part_laid_turned_is_read_with_its_sides_swapped_and_listed_once()
        {
            var lines = SawLines.Take(6).Concat(new[] { "PTNR,(X*1,2)," }).ToArray();

            var layout = Assert.Single(new SawDeserializer(lines).GetSvgWithInfos());

            Assert.Equal(new[] { ("B001", 1), ("B002", 1) }, layout.Parts.Select(p => (p.Part.Barcode, p.Qty)));
            var rects = layout.SvgDocument.Descendants().OfType<SvgRectangle>().Select(r => (r.Width.Value, r.Height.Value)).ToList();
            Assert.Contains((300f, 400f), rects);
        }

        [Fact]
        public void A_rotated_pattern_with_an_offcut_is_turned_and_names_the_offcut()
        {
            var lines = SawLines.Take(5).Concat(new[]
            {
                "XBRD2,OFF1,300,200,0,0,18,MDF,0,0,N,Generated",
                "PTN2,1,R,1,1",
                "PTNR,(1,+X1),",
            }).ToArray();

            var layout = Assert.Single(new SawDeserializer(lines).GetSvgWithInfos());

            Assert.True(layout.CutPattenInfo.isRotate);
            var offcut = layout.Parts[1].Part;
            Assert.Equal("OFF1", offcut.PartName);
            Assert.Equal(RenmantType.Generated, offcut.RenmantType);
            // The board is laid out with its sides swapped, then the drawing is turned back.
            var rects = layout.SvgDocument.Descendants().OfType<SvgRectangle>().Select(r => (r.Width.Value, r.Height.Value)).ToList();
            Assert.Contains((500f, 1000f), rects);
            Assert.Contains((300f, 200f), rects);
            Assert.Contains(layout.SvgDocument.Descendants().OfType<SvgGroup>(), g => g.Transforms != null && g.Transforms.OfType<SvgRotate>().Any(r => r.Angle == -90));
        }
    }
}
