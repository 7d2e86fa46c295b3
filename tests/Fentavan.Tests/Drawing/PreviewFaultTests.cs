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

        private SvgDocument Draw(PART part)
        {
            File.WriteAllText(_file, "<?xml version=\"1.0\"?>\r\n" + XmlSerializerUtil.XmlSerialize(part));
            return ProcessFileFactory.ConvertFileSVG(_file, new FileParameter { Width = 800, Height = 600, IsIgnoreMark = true });
        }

        [Fact]
        public void A_vertical_workgroup_in_program_text_is_read_once()
        {
            var part = FXMFileConvertToXML.ConvertFxmStringToXml("<Workgroup_Vert>\r\nNAME WG1\r\n</FentavanFeature>\r\n");

            Assert.Single(part.WORKGROUPS);
        }
    }
}
