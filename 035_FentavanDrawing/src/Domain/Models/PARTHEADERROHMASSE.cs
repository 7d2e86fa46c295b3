using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// Raw (blank) size of the part; nothing reads its values.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTHEADERROHMASSE
    {
    }
}
