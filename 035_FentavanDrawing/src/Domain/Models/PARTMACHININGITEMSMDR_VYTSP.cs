/*
 * Has the same shape as the other point type: three floats that XmlSerializer writes as X, Y and Z
 * attributes on one element, with a decimal point whatever the locale.
 */
using System;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PARTMACHININGITEMSMDR_VYTSP {
    
    private float xField;
    
    private float yField;
    
    private float zField;
    
    /// <summary>
    /// A non-numeric X attribute makes deserialization throw, and an absent one leaves 0. Being a
    /// value type, X is also written on save when it is 0.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public float X {
        get {
            return this.xField;
        }
        set {
            this.xField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public float Y {
        get {
            return this.yField;
        }
        set {
            this.yField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public float Z {
        get {
            return this.zField;
        }
        set {
            this.zField = value;
        }
    }
}
}
