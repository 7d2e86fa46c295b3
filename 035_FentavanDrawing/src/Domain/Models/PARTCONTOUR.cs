/*
 * Models a part's outline as one ordered array of LINE and ARC elements, so their sequence in the
 * XML survives a round trip.
 */
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Domain.Models
{
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class PARTCONTOUR
    {
        /// <summary>
        /// Each entry is a PARTCONTOURLINE or a PARTCONTOURARC, chosen by element name, so readers
        /// must test the type of every item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LINE", typeof(PARTCONTOURLINE))]
        [System.Xml.Serialization.XmlElementAttribute("ARC", typeof(PARTCONTOURARC))]
        public object[] Items {
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
    }
}
