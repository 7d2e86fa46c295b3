/*
 * Carries the settings of one milling operation as a flat set of strings and floats plus six
 * nested objects, among them the CONTOUR made of ARC and LINE items and the TOOL. XmlSerializer
 * maps every property to a child element with exactly the property's name and none to an
 * attribute. A nested object is only created when its element is present, so a missing CONTOUR or
 * TOOL leaves the property null and code reaching into it must check first. Absent floats read
 * back as 0 and absent strings as null.
 */
using System;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PARTMACHININGITEMSMILL {
    
    private string sequencenumField;
    
    private string uidField;
    
    private string workgroupField;
    
    private float filteredField;
    
    private PARTMACHININGITEMSMILLCONTOUR contourField;
    
    private string typeField;
    
    private string noField;
    
    private float edge_angleField;
    
    private float mill_dirField;
    
    private string prfField;
    
    private string prfmatField;
    
    private string prfcolField;
    
    private float prfastartField;
    
    private float prfaendField;
    
    private float prfpField;
    
    private float quaField;
    
    private float tolField;
    
    private float prfdeField;
    
    private float rabbet_widthField;
    
    private float prfdoffField;
    
    private float icorField;
    
    private float rixField;
    
    private float corField;
    
    private string directionField;
    
    private PARTMACHININGITEMSMILLCSP cspField;
    
    private PARTMACHININGITEMSMILLCIP cipField;
    
    private float cmodField;
    
    private PARTMACHININGITEMSMILLDCSP dcspField;
    
    private PARTMACHININGITEMSMILLDCIP dcipField;
    
    private float dcmodField;
    
    private float speedField;
    
    private float vf1Field;
    
    private float vf2Field;
    
    private float tdirField;
    
    private float tnoField;
    
    private float machineclassField;
    
    private PARTMACHININGITEMSMILLTOOL toolField;
    
    /// <summary>
    /// Kept as a string, so "10" sorts before "9" unless the caller parses it. Its element must be
    /// spelled SequenceNum exactly, because XML names are case-sensitive, and it is mixed case like
    /// Uid, unlike the other elements.
    /// </summary>
    public string SequenceNum {
        get {
            return this.sequencenumField;
        }
        set {
            this.sequencenumField = value;
        }
    }
    
    /// <summary>
    /// Uid is not checked for uniqueness or format here, and any string, or none, is accepted.
    /// </summary>
    public string Uid {
        get {
            return this.uidField;
        }
        set {
            this.uidField = value;
        }
    }
    
    public string WORKGROUP {
        get {
            return this.workgroupField;
        }
        set {
            this.workgroupField = value;
        }
    }
    
    public float FILTERED {
        get {
            return this.filteredField;
        }
        set {
            this.filteredField = value;
        }
    }
    
    /// <summary>
    /// Null when the XML has no CONTOUR element. When present, its Items hold the ARC and LINE
    /// children in document order.
    /// </summary>
    public PARTMACHININGITEMSMILLCONTOUR CONTOUR {
        get {
            return this.contourField;
        }
        set {
            this.contourField = value;
        }
    }
    
    public string TYPE {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    public string NO {
        get {
            return this.noField;
        }
        set {
            this.noField = value;
        }
    }
    
    /// <summary>
    /// No range check is made, so the numeric settings here accept any float, including negatives,
    /// and NaN and infinity, which XmlConvert parses from "NaN" and "INF".
    /// </summary>
    public float EDGE_ANGLE {
        get {
            return this.edge_angleField;
        }
        set {
            this.edge_angleField = value;
        }
    }
    
    /// <summary>
    /// Stored as a float, so "1", "1.0" and "1E0" in the XML all read back as the same value 1, and
    /// callers comparing it to a code should compare whole values.
    /// </summary>
    public float MILL_DIR {
        get {
            return this.mill_dirField;
        }
        set {
            this.mill_dirField = value;
        }
    }
    
    /// <summary>
    /// PRF, PRFMAT and PRFCOL are free strings that are not parsed. An empty element gives an empty
    /// string, while a missing one gives null.
    /// </summary>
    public string PRF {
        get {
            return this.prfField;
        }
        set {
            this.prfField = value;
        }
    }
    
    public string PRFMAT {
        get {
            return this.prfmatField;
        }
        set {
            this.prfmatField = value;
        }
    }
    
    public string PRFCOL {
        get {
            return this.prfcolField;
        }
        set {
            this.prfcolField = value;
        }
    }
    
    public float PRFASTART {
        get {
            return this.prfastartField;
        }
        set {
            this.prfastartField = value;
        }
    }
    
    public float PRFAEND {
        get {
            return this.prfaendField;
        }
        set {
            this.prfaendField = value;
        }
    }
    
    public float PRFP {
        get {
            return this.prfpField;
        }
        set {
            this.prfpField = value;
        }
    }
    
    /// <summary>
    /// QUA and TOL, like every float in this class, are written even when 0, so a saved file always
    /// contains their elements.
    /// </summary>
    public float QUA {
        get {
            return this.quaField;
        }
        set {
            this.quaField = value;
        }
    }
    
    public float TOL {
        get {
            return this.tolField;
        }
        set {
            this.tolField = value;
        }
    }
    
    public float PRFDE {
        get {
            return this.prfdeField;
        }
        set {
            this.prfdeField = value;
        }
    }
    
    public float RABBET_WIDTH {
        get {
            return this.rabbet_widthField;
        }
        set {
            this.rabbet_widthField = value;
        }
    }
    
    public float PRFDOFF {
        get {
            return this.prfdoffField;
        }
        set {
            this.prfdoffField = value;
        }
    }
    
    public float ICOR {
        get {
            return this.icorField;
        }
        set {
            this.icorField = value;
        }
    }
    
    public float RIX {
        get {
            return this.rixField;
        }
        set {
            this.rixField = value;
        }
    }
    
    public float COR {
        get {
            return this.corField;
        }
        set {
            this.corField = value;
        }
    }
    
    /// <summary>
    /// DIRECTION is text, unlike the float MILL_DIR and TDIR, and nothing keeps these three in
    /// step.
    /// </summary>
    public string DIRECTION {
        get {
            return this.directionField;
        }
        set {
            this.directionField = value;
        }
    }
    
    /// <summary>
    /// CSP, CIP and the float CMOD are independent members. An object may be null while CMOD holds
    /// a value, so none of them can be assumed from another.
    /// </summary>
    public PARTMACHININGITEMSMILLCSP CSP {
        get {
            return this.cspField;
        }
        set {
            this.cspField = value;
        }
    }
    
    public PARTMACHININGITEMSMILLCIP CIP {
        get {
            return this.cipField;
        }
        set {
            this.cipField = value;
        }
    }
    
    public float CMOD {
        get {
            return this.cmodField;
        }
        set {
            this.cmodField = value;
        }
    }
    
    /// <summary>
    /// The same independence holds for DCSP, DCIP and DCMOD.
    /// </summary>
    public PARTMACHININGITEMSMILLDCSP DCSP {
        get {
            return this.dcspField;
        }
        set {
            this.dcspField = value;
        }
    }
    
    public PARTMACHININGITEMSMILLDCIP DCIP {
        get {
            return this.dcipField;
        }
        set {
            this.dcipField = value;
        }
    }
    
    public float DCMOD {
        get {
            return this.dcmodField;
        }
        set {
            this.dcmodField = value;
        }
    }
    
    /// <summary>
    /// SPEED, VF1 and VF2 are read as given, and no relation to the values inside TOOL is enforced.
    /// </summary>
    public float SPEED {
        get {
            return this.speedField;
        }
        set {
            this.speedField = value;
        }
    }
    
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
    
    public float TDIR {
        get {
            return this.tdirField;
        }
        set {
            this.tdirField = value;
        }
    }
    
    /// <summary>
    /// TNO is a float, so whole tool numbers are exact only up to 16,777,216.
    /// </summary>
    public float TNO {
        get {
            return this.tnoField;
        }
        set {
            this.tnoField = value;
        }
    }
    
    public float MACHINECLASS {
        get {
            return this.machineclassField;
        }
        set {
            this.machineclassField = value;
        }
    }
    
    /// <summary>
    /// Null when no TOOL element exists, so code that needs tool data must check before use.
    /// </summary>
    public PARTMACHININGITEMSMILLTOOL TOOL {
        get {
            return this.toolField;
        }
        set {
            this.toolField = value;
        }
    }
}
}
