/*
 * Renders one FXM part holding four drills and checks that the drill descriptions group holes that
 * share face, diameter and depth, each text showing its count in brackets.
 */
using System;
using System.IO;
using System.Linq;
using Fentavan.Drawing;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.Uility;
using Fentavan.Drawing.ViewModels;
using Svg;
using Xunit;

namespace Fentavan.Tests.Drawing
{
    public class PreviewRulesTests : IDisposable
    {
        private readonly string _file = Path.Combine(Path.GetTempPath(), "fxm-" + Guid.NewGuid().ToString("N") + ".fxm");

        public void Dispose() => File.Delete(_file);

        /// <summary>
        /// Builds a top-face drill at z 18, the part's thickness, with an empty tool.
        /// </summary>
        private static PARTMACHININGITEMSDRILL_VT Top(float x, float y, float dia, float de) =>
            new PARTMACHININGITEMSDRILL_VT { IP = new PARTMACHININGITEMSDRILL_VTIP { X = x, Y = y, Z = 18 }, DIA = dia, DE = de, TOOL = new PARTMACHININGITEMSDRILL_VTTOOL() };

        [Fact]
        public void Drills_alike_in_size_and_depth_share_one_description_that_counts_them()
        {
            // A 600x400 part in the program's FXM form (the part model as XML): two 8 mm top
            // drills 12 deep, one 12 deep but 5 mm, and a bottom drill.
            var part = new PART
            {
                HEADER = new PARTHEADER { SIZE = new PARTHEADERSIZE { X = 600, Y = 400, Z = 18 } },
                CONTOUR = new PARTCONTOUR { Items = new object[]
                {
                    new PARTCONTOURLINE { START_PT = new PARTCONTOURLINESTART_PT { X = 0, Y = 0 }, END_PT = new PARTCONTOURLINEEND_PT { X = 600, Y = 0 } },
                    new PARTCONTOURLINE { START_PT = new PARTCONTOURLINESTART_PT { X = 600, Y = 0 }, END_PT = new PARTCONTOURLINEEND_PT { X = 600, Y = 400 } },
                } },
                MACHININGITEMS = new PARTMACHININGITEMS
                {
                    DRILL_VT = new[] { Top(100, 50, 8, 12), Top(132, 50, 8, 12), Top(300, 200, 5, 12) },
                    DRILL_VB = new[] { new PARTMACHININGITEMSDRILL_VB { IP = new PARTMACHININGITEMSDRILL_VBIP { X = 500, Y = 300 }, DIA = 35, DE = 13, TOOL = new PARTMACHININGITEMSDRILL_VBTOOL() } },
                },
            };
            File.WriteAllText(_file, "<?xml version=\"1.0\"?>\r\n" + XmlSerializerUtil.XmlSerialize(part));

            var svg = ProcessFileFactory.ConvertFileSVG(_file, new FileParameter { Width = 800, Height = 600, IsIgnoreMark = true });

            // Descriptions are the texts that start with "(", which separates them from the other
            // texts in the drawing.
            var descriptions = svg.Descendants().OfType<SvgText>().Select(t => t.Text).Where(t => t.StartsWith("(")).ToList();
            // Three groups: the two 8 mm top drills merge into one, the 5 mm drill stays apart
            // despite the same depth, and the bottom drill is described as Opposite.
            Assert.Equal(3, descriptions.Count);
            Assert.Contains("(2) Positive Ø8 DE12", descriptions);
            Assert.Contains("(1) Positive Ø5 DE12", descriptions);
            Assert.Contains("(1) Opposite Ø35 DE13", descriptions);
        }
    }
}
