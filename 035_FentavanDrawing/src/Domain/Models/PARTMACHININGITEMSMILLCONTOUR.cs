/*
 * Holds a contour as an ordered mix of ARC and LINE objects that XmlSerializer reads into one
 * object array.
 */
using System;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PARTMACHININGITEMSMILLCONTOUR {
    
    private object[] itemsField;
    
    /// <summary>
    /// Each child element's name chooses the item's type, and document order is kept. Saving an
    /// item of any other type throws InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ARC", typeof(PARTMACHININGITEMSMILLCONTOURARC))]
    [System.Xml.Serialization.XmlElementAttribute("LINE", typeof(PARTMACHININGITEMSMILLCONTOURLINE))]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}
}
