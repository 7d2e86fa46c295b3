using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// Orientation of the part: its X, Y and Z flips as XML attributes (0 when missing), which the
    /// engineering order's import stores with the part's machine program.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTHEADERORIENTATION
    {
        [XmlAttribute]
        public float X { get; set; }

        [XmlAttribute]
        public float Y { get; set; }

        [XmlAttribute]
        public float Z { get; set; }
    }
}
