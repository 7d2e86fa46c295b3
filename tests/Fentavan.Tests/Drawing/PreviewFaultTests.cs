/*
 * Serializes hand-built PART models into an FXM file and renders them to SVG, checking drawing
 * details. These cover workgroup parsing from program text, groove colours, where drill labels and
 * their leader lines land, and whether diagonal drill rows stay between their end points. Part
 * builds a part of the given size with two contour lines, the bottom edge and the right side. Draw
 * writes the part to this instance's single temp file, overwriting it, and renders at 800x600 with
 * marks ignored.
 */
using System;
using System.IO;
using System.Linq;
using Fentavan.Drawing;
using Fentavan.Drawing.Core.Loaders;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.Uility;
using Fentavan.Drawing.ViewModels;
using Svg;
using Svg.Pathing;
using Xunit;

namespace Fentavan.Tests.Drawing
{
    public class PreviewFaultTests : IDisposable
    {
        /// <summary>
        /// One path per test instance; each Draw overwrites it and Dispose deletes it. File.Delete
        /// does not throw when the file was never written.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), "fxm-" + Guid.NewGuid().ToString("N") + ".fxm");

        public void Dispose() => File.Delete(_file);

        private static PART Part(float width, float height, PARTMACHININGITEMS items) => new PART
        {
            HEADER = new PARTHEADER { SIZE = new PARTHEADERSIZE { X = width, Y = height, Z = 18 } },
            CONTOUR = new PARTCONTOUR { Items = new object[]
            {
                new PARTCONTOURLINE { START_PT = new PARTCONTOURLINESTART_PT { X = 0, Y = 0 }, END_PT = new PARTCONTOURLINEEND_PT { X = width, Y = 0 } },
                new PARTCONTOURLINE { START_PT = new PARTCONTOURLINESTART_PT { X = width, Y = 0 }, END_PT = new PARTCONTOURLINEEND_PT { X = width, Y = height } },
            } },
            MACHININGITEMS = items,
        };

        /// <summary>
        /// The file holds an XML declaration followed by the serialized part; conflict checking of
        /// remarks is on unless a caller turns it off.
        /// </summary>
        private SvgDocument Draw(PART part, bool checkRemarkConflict = true)
        {
            File.WriteAllText(_file, "<?xml version=\"1.0\"?>\r\n" + XmlSerializerUtil.XmlSerialize(part));
            return ProcessFileFactory.ConvertFileSVG(_file, new FileParameter { Width = 800, Height = 600, IsIgnoreMark = true, IsCheckRemarkConflict = checkRemarkConflict });
        }

        [Fact]
        public void A_vertical_workgroup_in_program_text_is_read_once()
        {
            // The program text opens a Workgroup_Vert block and ends with a FentavanFeature close
            // tag; exactly one WORKGROUPS entry must come out.
            var part = FXMFileConvertToXML.ConvertFxmStringToXml("<Workgroup_Vert>\r\nNAME WG1\r\n</FentavanFeature>\r\n");

            Assert.Single(part.WORKGROUPS);
        }

        [Fact]
        public void A_bottom_x_groove_is_drawn_in_the_same_colours_as_a_bottom_y_groove()
        {
            // A bottom X groove along y = 100 and a bottom Y groove along x = 300, both 8 wide.
            var svg = Draw(Part(600, 400, new PARTMACHININGITEMS
            {
                GRCUT_VXB = new[] { new PARTMACHININGITEMSGRCUT_VXB { SP = new PARTMACHININGITEMSGRCUT_VXBSP { X = 50, Y = 100 }, EP = new PARTMACHININGITEMSGRCUT_VXBEP { X = 550, Y = 100 }, WI = 8, DE = 5, TOOL = new PARTMACHININGITEMSGRCUT_VXBTOOL { RK = 2 } } },
                GRCUT_VYB = new[] { new PARTMACHININGITEMSGRCUT_VYB { SP = new PARTMACHININGITEMSGRCUT_VYBSP { X = 300, Y = 150 }, EP = new PARTMACHININGITEMSGRCUT_VYBEP { X = 300, Y = 350 }, WI = 8, DE = 5, TOOL = new PARTMACHININGITEMSGRCUT_VYBTOOL { RK = 2 } } },
            }));

            // Groove outlines are told apart from other polygons by eight coordinates, that is
            // four corners. The X groove is the one whose first x is 550, the end of its run, and
            // the Y groove is the other.
            var grooves = svg.Descendants().OfType<SvgPolygon>().Where(p => p.Points.Count == 8).ToList();
            var xGroove = Assert.Single(grooves, p => p.Points[0].Value == 550);
            var yGroove = Assert.Single(grooves, p => p.Points[0].Value != 550);
            Assert.Equal(((SvgColourServer)yGroove.Fill).Colour, ((SvgColourServer)xGroove.Fill).Colour);
            Assert.Equal(((SvgColourServer)yGroove.Stroke).Colour, ((SvgColourServer)xGroove.Stroke).Colour);
        }

        [Fact]
        public void A_label_placed_on_the_second_search_keeps_the_hole_it_was_placed_for()
        {
            // A 200 mm wide part is too narrow for the first search. On the second search the
            // label fits beside the hole at x 70 but not beside the one at x 90, listed first.
            var svg = Draw(Part(200, 400, new PARTMACHININGITEMS
            {
                DRILL_VT = new[] { 90f, 70f }.Select(x => new PARTMACHININGITEMSDRILL_VT { IP = new PARTMACHININGITEMSDRILL_VTIP { X = x, Y = 100, Z = 18 }, DIA = 8, DE = 12, TOOL = new PARTMACHININGITEMSDRILL_VTTOOL() }).ToArray(),
            }));

            // Both holes share one counted description, (2). The leader starts at x 70, so it
            // stays with the hole the label was placed beside, not with the hole at x 90 that is
            // listed first.
            Assert.Contains("(2) Positive Ø8 DE12", svg.Descendants().OfType<SvgText>().Select(t => t.Text));
            // The leader is the only path of three segments that begins with a move; the end of
            // that move is where the leader starts.
            var leader = Assert.Single(svg.Descendants().OfType<SvgPath>(), p => p.PathData.Count == 3 && p.PathData[0] is SvgMoveToSegment);
            Assert.Equal(70, leader.PathData[0].End.X);
        }

        [Fact]
        public void A_label_placed_without_conflict_checking_points_at_its_hole()
        {
            var svg = Draw(Part(600, 400, new PARTMACHININGITEMS
            {
                DRILL_VT = new[] { new PARTMACHININGITEMSDRILL_VT { IP = new PARTMACHININGITEMSDRILL_VTIP { X = 100, Y = 100, Z = 18 }, DIA = 8, DE = 12, TOOL = new PARTMACHININGITEMSDRILL_VTTOOL() } },
            }), checkRemarkConflict: false);

            var leader = Assert.Single(svg.Descendants().OfType<SvgPath>(), p => p.PathData.Count == 3 && p.PathData[0] is SvgMoveToSegment);
            // With conflict checking off, the label is placed directly and its leader still starts
            // at the hole's x of 100.
            Assert.Equal(100, leader.PathData[0].End.X);
        }

        [Fact]
        public void A_diagonal_drill_row_runs_toward_its_end_point()
        {
            // A top row from (100,100) to (164,164) with a pitch of 32: holes at x 122.6 and 145.3.
            var svg = Draw(Part(600, 400, new PARTMACHININGITEMS
            {
                MDR_VXYT = new[] { new PARTMACHININGITEMSMDR_VXYT { SP = new PARTMACHININGITEMSMDR_VXYTSP { X = 100, Y = 100, Z = 18 }, EP = new PARTMACHININGITEMSMDR_VXYTEP { X = 164, Y = 164, Z = 18 }, OFFSET = 32, DIA = 8, DE = 12, TOOL = new PARTMACHININGITEMSMDR_VXYTTOOL() } },
            }));

            // Holes are picked as circles of radius 4, half of DIA 8. Each 32 mm step along the
            // 45° diagonal moves x by 32/√2 ≈ 22.6, so both holes lie between the start x 100 and
            // the end x 164.
            var holes = svg.Descendants().OfType<SvgCircle>().Where(c => c.Radius.Value == 4).ToList();
            Assert.Equal(2, holes.Count);
            Assert.All(holes, h => Assert.InRange(h.CenterX.Value, 100f, 164f));
        }

        [Fact]
        public void A_diagonal_bottom_drill_row_runs_toward_its_end_point()
        {
            var svg = Draw(Part(600, 400, new PARTMACHININGITEMS
            {
                MDR_VXYB = new[] { new PARTMACHININGITEMSMDR_VXYB { SP = new PARTMACHININGITEMSMDR_VXYBSP { X = 100, Y = 100 }, EP = new PARTMACHININGITEMSMDR_VXYBEP { X = 164, Y = 164 }, OFFSET = 32, DIA = 8, DE = 12, TOOL = new PARTMACHININGITEMSMDR_VXYBTOOL() } },
            }));

            // The same layout must hold for the bottom-face row, whose start and end points carry
            // no Z.
            var holes = svg.Descendants().OfType<SvgCircle>().Where(c => c.Radius.Value == 4).ToList();
            Assert.Equal(2, holes.Count);
            Assert.All(holes, h => Assert.InRange(h.CenterX.Value, 100f, 164f));
        }
    }
}
