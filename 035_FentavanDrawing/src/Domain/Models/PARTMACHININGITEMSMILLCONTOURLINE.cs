/*
 * Describes one LINE item of a contour: a start point, an OR element and an end point as child
 * elements, plus a DIR string written as an attribute on the LINE element itself.
 */
using System;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PARTMACHININGITEMSMILLCONTOURLINE {
    
    private PARTMACHININGITEMSMILLCONTOURLINESTART_PT sTART_PTField;
    
    private PARTMACHININGITEMSMILLCONTOURLINEOR oRField;
    
    private PARTMACHININGITEMSMILLCONTOURLINEEND_PT eND_PTField;
    
    private string dIRField;
    
    /// <summary>
    /// START_PT, OR and END_PT stay null when their elements are missing, so a segment can lack
    /// either end.
    /// </summary>
    public PARTMACHININGITEMSMILLCONTOURLINESTART_PT START_PT {
        get {
            return this.sTART_PTField;
        }
        set {
            this.sTART_PTField = value;
        }
    }
    
    public PARTMACHININGITEMSMILLCONTOURLINEOR OR {
        get {
            return this.oRField;
        }
        set {
            this.oRField = value;
        }
    }
    
    public PARTMACHININGITEMSMILLCONTOURLINEEND_PT END_PT {
        get {
            return this.eND_PTField;
        }
        set {
            this.eND_PTField = value;
        }
    }
    
    /// <summary>
    /// DIR is the only attribute here. An absent DIR gives null, and its value is not checked.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DIR {
        get {
            return this.dIRField;
        }
        set {
            this.dIRField = value;
        }
    }
}
}
