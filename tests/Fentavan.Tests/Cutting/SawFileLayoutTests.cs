using System.Linq;
using Fentavan.FileCuttingProcess.Converter;
using Svg;
using Xunit;

namespace Fentavan.Tests.Cutting
{
    public class SawFileLayoutTests
    {
        // A saw file: one 1000x500 board of MDF, two parts, one pattern that cuts both side by side.
        private static readonly string[] SawLines =
        {
            "BRD1,JOB1",
            "BRD2,1,1000,500,0,0,18,MDF,0,0,N",
            "MAT2,MDF,,,,,4,4,4,4,4,4,,,,,,,",
            "PNL2,1,MDF,400,300,1,N,0,0,0,0,0,0,0,Side,B001",
            "PNL2,2,MDF,500,200,1,N,0,0,0,0,0,0,0,Top,B002",
            "PTN2,1,,1,1",
            "PTNR,(1,2)",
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
    }
}
