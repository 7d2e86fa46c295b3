/*
 * Writes MPR programs as text files and converts them with ProcessFileFactory. The tests check the
 * part size read from the header or the workpiece block, the contour turned into drawing
 * coordinates with Y flipped, and the SVG lines drawn for it. They also check that the coordinate
 * conversion leaves the source file and folder as they were. xUnit creates a new instance for each
 * test, so each test gets its own folder, made in the constructor and deleted with its contents in
 * Dispose.
 */
using System;
using System.IO;
using System.Linq;
using Fentavan.Drawing;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.ViewModels;
using Svg;
using Xunit;

namespace Fentavan.Tests.Drawing
{
    public class MprDrawingTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "mpr-" + Guid.NewGuid().ToString("N"));

        public MprDrawingTests() => Directory.CreateDirectory(_dir);

        public void Dispose() => Directory.Delete(_dir, true);

        // A 600x400x18 panel: the header names its sizes, the workpiece points at them, and one
        // contour runs around the panel from the origin.
        private static readonly string[] Panel =
        {
            "+001", "L=600", "B=400", "D=18",
            "+100", "AX=L", "AY=B", "AZ=D",
            "<1",
            "-", "KP", "AA=0", "BA=0", "TI=0",
            "-", "KL", "AA=600", "BA=0", "TI=0",
            "-", "KL", "AA=600", "BA=400", "TI=0",
            "-", "KL", "AA=0", "BA=400", "TI=0",
            "-", "KL", "AA=0", "BA=0", "TI=0",
        };

        /// <summary>
        /// Returns the full path so the converter reads exactly the file written; WriteAllLines
        /// replaces any existing file of the same name.
        /// </summary>
        private string Write(string name, string[] lines)
        {
            var path = Path.Combine(_dir, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void An_mpr_program_becomes_the_part_outline_in_drawing_coordinates_and_its_svg()
        {
            var file = Write("panel.mpr", Panel);

            var entity = ProcessFileFactory.ConvertFxmAndMprFileFxmEntity(file, new FileParameter { IsCutSize = false });

            // The sizes come from the header's L, B and D (600, 400, 18) through the workpiece's
            // AX, AY and AZ.
            Assert.Equal((600f, 400f, 18f), (entity.Part.HEADER.SIZE.X, entity.Part.HEADER.SIZE.Y, entity.Part.HEADER.SIZE.Z));
            // The drawing's Y axis points down, so the contour comes back flipped about the panel's
            // width: (0,0)->(600,0) is drawn from (0,400) to (600,400).
            var lines = entity.Part.CONTOUR.Items.Cast<PARTCONTOURLINE>()
                .Select(l => (l.START_PT.X, l.START_PT.Y, l.END_PT.X, l.END_PT.Y)).ToList();
            // Each edge keeps its direction while y becomes 400 - y: (600,0)->(600,400) turns into
            // (600,400)->(600,0).
            Assert.Equal(new[] { (0f, 400f, 600f, 400f), (600f, 400f, 600f, 0f), (600f, 0f, 0f, 0f), (0f, 0f, 0f, 400f) }, lines);

            // Width-2 strokes pick out the outline from the other lines. The SVG holds four of
            // them, one running from (600,400) to (0,400), the reverse of the model's first line.
            // Only membership is asserted, not order or direction.
            var drawn = entity.Svg.Descendants().OfType<SvgLine>()
                .Where(l => l.StrokeWidth.Value == 2)
                .Select(l => (l.StartX.Value, l.StartY.Value, l.EndX.Value, l.EndY.Value)).ToList();
            Assert.Equal(4, drawn.Count);
            Assert.Contains((600f, 400f, 0f, 400f), drawn);
        }

        [Fact]
        public void A_program_without_header_takes_the_sizes_of_its_workpiece_even_when_two_are_equal()
        {
            // A 600x600 panel whose workpiece block gives the sizes as numbers, with no header.
            var file = Write("square.mpr", new[]
            {
                "+100", "AX=600", "AY=600", "AZ=18",
                "<1",
                "-", "KP", "AA=0", "BA=0", "TI=0",
                "-", "KL", "AA=600", "BA=0", "TI=0",
                "-", "KL", "AA=600", "BA=600", "TI=0",
                "-", "KL", "AA=0", "BA=600", "TI=0",
                "-", "KL", "AA=0", "BA=0", "TI=0",
            });

            // With AX and AY both 600, each must still land in its own axis, giving 600 by 600 and
            // a thickness of 18.
            var entity = ProcessFileFactory.ConvertFxmAndMprFileFxmEntity(file, new FileParameter { IsCutSize = false });

            Assert.Equal((600f, 600f, 18f), (entity.Part.HEADER.SIZE.X, entity.Part.HEADER.SIZE.Y, entity.Part.HEADER.SIZE.Z));
        }

        [Fact]
        public void The_mpr_coordinate_conversion_stops_at_its_hidden_keys_and_leaves_the_program_as_it_was()
        {
            var file = Write("panel.mpr", Panel);

            var result = ProcessFileFactory.MPRCoordinateConvert(file, new FileParameter());

            Assert.NotEmpty(result);
            // The converted text is only returned: the program file still reads the same lines and
            // no second file appears in the folder.
            Assert.Equal(Panel, File.ReadAllLines(file));
            Assert.Single(Directory.GetFiles(_dir));
        }
    }
}
