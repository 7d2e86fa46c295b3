/*
 * One name and value pair, both kept as text.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.ComponentModel.DataAnnotations;

    public class PartXmlAttributeDto
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
