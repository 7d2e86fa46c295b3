/*
 * Describes one arc as four child point elements plus DIR and ArcSize attributes. DIR is plain
 * text, so any value is kept as written. ArcSize must parse as an integer, so a value such as
 * "2.5" makes deserialization throw.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLCONTOURARC
    {
        public PARTMACHININGITEMSMILLCONTOURARCSTART_PT START_PT { get; set; }

        public PARTMACHININGITEMSMILLCONTOURARCOR OR { get; set; }

        public PARTMACHININGITEMSMILLCONTOURARCCENTRE CENTRE { get; set; }

        public PARTMACHININGITEMSMILLCONTOURARCEND_PT END_PT { get; set; }

        [XmlAttribute()]
        public string DIR { get; set; }

        [XmlAttribute()]
        public int ArcSize { get; set; }
    }
}
