/*
 * Builds PXM order files from a text template of a 600x400 part and converts them two ways.
 * ConvertXMLFileDrawSvg returns one SVG per part keyed by barcode, and ConvertXMLTOMprFileEntitis
 * returns the part models in file order. The tests check the arc made from a contour bulge, the
 * grain value from grain angle plus rotation, and the error for a part with no contour. Each test
 * instance writes into its own temp folder, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using Fentavan.Drawing;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.ViewModels;
using Svg;
using Svg.Pathing;
using Xunit;

namespace Fentavan.Tests.Drawing
{
    public class PxmDrawingTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "pxm-" + Guid.NewGuid().ToString("N"));

        public PxmDrawingTests() => Directory.CreateDirectory(_dir);

        public void Dispose() => Directory.Delete(_dir, true);

        // A 600x400 part whose right side bulges out as a half circle (bulge 1), with one edge,
        // grain angle and rotation as given.
        private static string Part(string barcode, string bulge = "1", string grainor = "0", string orz = "0") =>
            $"<part id=\"1\" barcode=\"{barcode}\" article=\"A1\"><description>" +
            $"<kernel name=\"PB\" grainor=\"{grainor}\" /><dimension width=\"600\" depth=\"400\" height=\"18\" />" +
            $"<transform orz=\"{orz}\" />" +
            "<contour x=\"0\" y=\"0\" z=\"0\">" +
            "<segment number=\"1\" x=\"600\" y=\"0\" />" +
            $"<segment number=\"2\" x=\"600\" y=\"400\" bulge=\"{bulge}\" />" +
            "<segment number=\"3\" x=\"0\" y=\"400\" /><segment number=\"4\" x=\"0\" y=\"0\" /></contour>" +
            "<edges><edge cid=\"1\" x=\"600\" thickness=\"1\" offset=\"0\" description1=\"E1\" /></edges>" +
            "<attributes><attribute name=\"PANEL\" value=\"Door\" /></attributes></description></part>";

        /// <summary>
        /// Always writes order.xml in this instance's folder, wrapping the given part elements in
        /// pxm and parts.
        /// </summary>
        private string WritePxm(params string[] parts)
        {
            var path = Path.Combine(_dir, "order.xml");
            File.WriteAllText(path, "<?xml version=\"1.0\"?><pxm><parts>" + string.Concat(parts) + "</parts></pxm>");
            return path;
        }

        private static FileParameter Parameter() => new FileParameter { Width = 800, Height = 600, IsIgnoreMark = true };

        [Fact]
        public void Each_part_of_a_pxm_file_is_drawn_to_svg_under_its_barcode()
        {
            var file = WritePxm(Part("B001"), Part("B002"));

            var drawings = ProcessFileFactory.ConvertXMLFileDrawSvg(file, Parameter());

            // Keys come back in file order, B001 then B002.
            Assert.Equal(new[] { "B001", "B002" }, drawings.Keys);
            foreach (var svg in drawings.Values)
            {
                // Only three straight outline edges, because the bulged second segment is drawn as
                // a path arc instead of a line.
                var outline = svg.Descendants().OfType<SvgLine>().Where(l => l.StrokeWidth.Value == 2).ToList();
                Assert.Equal(3, outline.Count);
                var arc = svg.Descendants().OfType<SvgPath>().SelectMany(p => p.PathData).OfType<SvgArcSegment>().Single();
                // A bulge of 1 is a half circle over the 400 mm chord from (600,0) to (600,400),
                // so its radius is half the chord, 200.
                Assert.Equal(200f, arc.RadiusX);
            }
        }

        [Fact]
        public void A_bulge_makes_an_arc_about_the_chord_and_above_one_the_large_arc()
        {
            var file = WritePxm(Part("B001"), Part("B002", bulge: "2.5"));

            var parts = ProcessFileFactory.ConvertXMLTOMprFileEntitis(file, Parameter());

            // A bulge of 1 gives ArcSize 0 and 2.5 gives 1, so ArcSize marks the large arc.
            var half = parts[0].Part.CONTOUR.Items.OfType<PARTCONTOURARC>().Single();
            // Drawn with Y down: the chord runs from (600,400) to (600,0), its middle is (600,200).
            Assert.Equal((600f, 200f, 0), (half.CENTRE.X, half.CENTRE.Y, half.ArcSize));
            // A bulge is the tangent of a quarter of the arc's angle, so 1 is exactly 180° and any
            // value beyond it gives a larger arc.
            var large = parts[1].Part.CONTOUR.Items.OfType<PARTCONTOURARC>().Single();
            Assert.Equal(1, large.ArcSize);
        }

        [Fact]
        public void A_bulge_below_minus_one_makes_the_large_arc_too()
        {
            var file = WritePxm(Part("B001", bulge: "-2.5"));

            var parts = ProcessFileFactory.ConvertXMLTOMprFileEntitis(file, Parameter());

            // The sign does not matter for the large-arc choice: -2.5 gives ArcSize 1 as 2.5 does.
            Assert.Equal(1, parts[0].Part.CONTOUR.Items.OfType<PARTCONTOURARC>().Single().ArcSize);
        }

        [Fact]
        public void The_grain_follows_the_part_when_grain_angle_and_rotation_add_up_to_right_angles()
        {
            var file = WritePxm(Part("B001", grainor: "0", orz: "90"), Part("B002", grainor: "45", orz: "0"));

            var parts = ProcessFileFactory.ConvertXMLTOMprFileEntitis(file, Parameter());

            // Grain angle 0 with rotation 90 gives Grain 1, and grain angle 45 with rotation 0
            // gives Grain 2.
            Assert.Equal(new[] { 1, 2 }, parts.Select(p => (int)p.Part.Grain));
        }

        [Fact]
        public void A_part_without_contour_is_refused_with_its_barcode()
        {
            var file = WritePxm("<part id=\"1\" barcode=\"B009\"><description><dimension width=\"600\" depth=\"400\" height=\"18\" /></description></part>");

            // Assert.Throws needs exactly Exception, not a subclass, and the message must name the
            // barcode B009.
            var error = Assert.Throws<Exception>(() => ProcessFileFactory.ConvertXMLFileDrawSvg(file, Parameter()));

            Assert.Contains("B009", error.Message);
        }
    }
}
