/*
 * Kernel values of a part description as strings. Unlike PartXmlBottomDto and PartXmlTopDto, it
 * spells its offsets OffsetX and OffsetY and adds Grainor and Description2.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.ComponentModel.DataAnnotations;

    public class PartXmlKernelDto
    {
        public string Thickness { get; set; }

        public string Name { get; set; }

        public string Grainor { get; set; }

        public string Description1 { get; set; }

        public string Description2 { get; set; }

        public string OffsetX { get; set; }

        public string OffsetY { get; set; }

        public string MachiningClass { get; set; }

        public string SurfaceIndex { get; set; }

    }
}
