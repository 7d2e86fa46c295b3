/*
 * Top-level part record with identifiers and a barcode, plus a Description object and a Programs
 * object, each null until set. Programs holds one program object, not a list.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class PartXmlDto
    {
        public string Id { get; set; }

        public string Group { get; set; }

        public string Article { get; set; }

        public string Barcode { get; set; }

        public string Type { get; set; }

        public PartXmlDescriptionDto Description { get; set; }

        public PartXmlProgramDto Programs { get; set; }
    }
}
