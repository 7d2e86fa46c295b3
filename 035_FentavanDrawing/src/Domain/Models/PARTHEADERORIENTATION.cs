using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// Orientation of the part; nothing reads its values.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTHEADERORIENTATION
    {
    }
}
