/*
 * One operation with a type, sequence number text, an optional transform and an attribute list
 * that is null until assigned.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;


    public class PartXmlOperationDto
    {
        public string Type { get; set; }

        public string Sequencenum { get; set; }


        public PartXmlTransformDto Transform { get; set; }

        public List<PartXmlAttributeDto> Attributes { get; set; }
    }
}
