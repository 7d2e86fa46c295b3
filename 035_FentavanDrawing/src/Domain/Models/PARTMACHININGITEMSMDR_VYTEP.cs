/*
 * Holds one point as three floats that XmlSerializer reads and writes as attributes of a single
 * element, for example X="12.5" Y="0" Z="-3", using invariant-culture number formatting.
 */
using System;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PARTMACHININGITEMSMDR_VYTEP {
    
    private float xField;
    
    private float yField;
    
    private float zField;
    
    /// <summary>
    /// An absent X attribute reads back as 0, so a missing coordinate can't be told apart from a
    /// real zero.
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
