/*
 * Bottom-side values of a part description, all held as strings, so numbers such as Thickness or
 * Offsetx need parsing before any arithmetic.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.ComponentModel.DataAnnotations;

    public class PartXmlBottomDto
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
