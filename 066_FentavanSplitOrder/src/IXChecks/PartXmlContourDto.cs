/*
 * A contour with X, Y and Z as text, plus a Segments list that is null until assigned.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class PartXmlContourDto
    {
        public string X { get; set; }

        public string Y { get; set; }

        public string Z { get; set; }

        public List<PartXmlSegmentDto> Segments { get; set; }

    }
}
