/*
 * A named work group with Wgid, an optional transform and an attribute list that is null until
 * assigned.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class PartXmlWorkGroupDto
    {

        public string Name { get; set; }

        public string Wgid { get; set; }

        public PartXmlTransformDto Transform { get; set; }

        public List<PartXmlAttributeDto> Attributes { get; set; }

    }
}
