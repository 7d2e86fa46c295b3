using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// Machining done before the CNC; nothing reads its values.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTHEADERBEFORE_CNC
    {
    }
}
