/*
 * Width, depth and height of a part, stored as unparsed strings.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.ComponentModel.DataAnnotations;

    public class PartXmlDimensionDto
    {
        public string Width { get; set; }

        public string Depth { get; set; }

        public string Height { get; set; }
    }
}
