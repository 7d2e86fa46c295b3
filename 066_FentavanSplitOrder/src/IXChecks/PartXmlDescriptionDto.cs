/*
 * Groups a part's dimension, transform, contour, bottom, kernel, top, edge, attribute and work
 * group data. No member is initialised, so each one is null until filled, and readers must check
 * it before use.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class PartXmlDescriptionDto
    {
        public PartXmlDimensionDto Dimension { get; set; }

        public PartXmlTransformDto Transform { get; set; }

        public PartXmlContourDto Contour { get; set; }

        public PartXmlBottomDto Bottom { get; set; }

        public PartXmlKernelDto Kernel { get; set; }

        public PartXmlTopDto Top { get; set; }

        public List<PartXmlEdgeDto> Edges { get; set; }

        public List<PartXmlAttributeDto> Attributes { get; set; }

        public List<PartXmlWorkGroupDto> Workgroups { get; set; }
    }
}
