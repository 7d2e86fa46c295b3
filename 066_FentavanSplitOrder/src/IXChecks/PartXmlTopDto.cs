/*
 * Top-side values with the same members and string types as PartXmlBottomDto, so code that reads
 * one side can read the other the same way.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.ComponentModel.DataAnnotations;

    public class PartXmlTopDto
    {
        public string Thickness { get; set; }

        public string Name { get; set; }

        public string Do { get; set; }

        public string Description1 { get; set; }

        public string Offsetx { get; set; }

        public string Offsety { get; set; }

        public string MachiningClass { get; set; }

        public string SurfaceIndex { get; set; }

    }
}
