/*
 * Models one arc child of a contour: four point child elements named after their properties, plus
 * a DIR attribute.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLOCCONTOURARC
    {
        public PARTMACHININGITEMSMILLOCCONTOURARCSTART_PT START_PT { get; set; }

        public PARTMACHININGITEMSMILLOCCONTOURARCOR OR { get; set; }

        public PARTMACHININGITEMSMILLOCCONTOURARCCENTRE CENTRE { get; set; }

        public PARTMACHININGITEMSMILLOCCONTOURARCEND_PT END_PT { get; set; }

        /// <summary>
        /// DIR is a plain string, so XmlSerializer accepts any text here without checking it.
        /// </summary>
        [XmlAttribute()]
        public string DIR { get; set; }
    }
}
