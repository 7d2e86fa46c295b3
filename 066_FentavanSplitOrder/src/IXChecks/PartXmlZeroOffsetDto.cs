/*
 * X, Y and Z offsets with a reference, each kept as unparsed text.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.ComponentModel.DataAnnotations;

    public class PartXmlZeroOffsetDto
    {
        public string X { get; set; }


        public string Y { get; set; }


        public string Z { get; set; }


        public string Reference { get; set; }
    }
}
