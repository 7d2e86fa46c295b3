using System;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// Turning direction of a milled arc, written as "1" or "2" in DIR.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum PARTMACHININGITEMSMILLCONTOURARCDIR
    {
        [XmlEnum("1")]
        Item1,

        [XmlEnum("2")]
        Item2,
    }
}
