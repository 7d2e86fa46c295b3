/*
 * Groups a tool's numbers, feed values, speed, name and group into one object that XmlSerializer
 * maps to an element with one child element per property, named exactly as the property. No member
 * carries an XML attribute, so nothing here is written as an attribute. Strings left null are
 * omitted on save, while every float is written, even at 0.
 */
using System;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PARTMACHININGITEMSMDR_VYTTOOL {
    
    /// <summary>
    /// Backs the ID property, and the XML element is named ID, not after this field.
    /// </summary>
    private float iantField;
    
    private float toolnumberField;
    
    private float toolnamedrillField;
    
    private string nameField;
    
    private float speedField;
    
    private float vf1Field;
    
    private float vf2Field;
    
    private float vf3Field;
    
    private float vf4Field;
    
    private float defaulttoolField;
    
    private float tooltypeField;
    
    private float drill_chipsetField;
    
    private string drillgroupField;
    
    /// <summary>
    /// As a float, ID holds whole numbers exactly only up to 16,777,216, so 16,777,217 would read
    /// back as 16,777,216.
    /// </summary>
    public float ID {
        get {
            return this.iantField;
        }
        set {
            this.iantField = value;
        }
    }
    
    public float TOOLNUMBER
    {
        get
        {
            return this.toolnumberField;
        }
        set
        {
            this.toolnumberField = value;
        }
    }
    
    public float TOOLNAMEDRILL {
        get {
            return this.toolnamedrillField;
        }
        set {
            this.toolnamedrillField = value;
        }
    }
    
    public string NAME {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    public float SPEED {
        get {
            return this.speedField;
        }
        set {
            this.speedField = value;
        }
    }
    
    /// <summary>
    /// VF1 to VF4 are four independent floats with no check between them, and any of them missing
    /// from the XML reads back as 0.
    /// </summary>
    public float VF1 {
        get {
            return this.vf1Field;
        }
        set {
            this.vf1Field = value;
        }
    }
    
    public float VF2 {
        get {
            return this.vf2Field;
        }
        set {
            this.vf2Field = value;
        }
    }
    
    public float VF3 {
        get {
            return this.vf3Field;
        }
        set {
            this.vf3Field = value;
        }
    }
    
    public float VF4 {
        get {
            return this.vf4Field;
        }
        set {
            this.vf4Field = value;
        }
    }
    
    public float DEFAULTTOOL {
        get {
            return this.defaulttoolField;
        }
        set {
            this.defaulttoolField = value;
        }
    }
    
    public float TOOLTYPE {
        get {
            return this.tooltypeField;
        }
        set {
            this.tooltypeField = value;
        }
    }
    
    public float DRILL_CHIPSET {
        get {
            return this.drill_chipsetField;
        }
        set {
            this.drill_chipsetField = value;
        }
    }
    
    /// <summary>
    /// DRILLGROUP and NAME stay null when their elements are absent, so callers must allow for
    /// null.
    /// </summary>
    public string DRILLGROUP {
        get {
            return this.drillgroupField;
        }
        set {
            this.drillgroupField = value;
        }
    }
}
}
