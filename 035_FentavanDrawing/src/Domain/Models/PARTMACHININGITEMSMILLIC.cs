/*
 * Holds one record of strings, floats and nested objects that XmlSerializer reads from and writes
 * to XML. Each public property becomes a child element with exactly the property's name. Every
 * property is a plain get/set over its private backing field, with no validation, conversion or
 * shared state, so any value is stored as given, including null, NaN or a negative float. The
 * nested objects CONTOUR, CSP, CIP, DCSP, DCIP and TOOL have their own classes; after reading, a
 * null one means its element was absent.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// [Serializable] lets runtime serializers store the private fields by field name. Renaming a
    /// field such as WORKGROUPField therefore changes that format, while the XML, which follows the
    /// public property names, stays the same.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLIC
    {

        /// <summary>
        /// String fields start as null. On writing, a null string produces no element at all; on
        /// reading, an empty element gives an empty string rather than null.
        /// </summary>
        private string WORKGROUPField;

        /// <summary>
        /// Float fields start at 0 and are always written, because a value type cannot be null. An
        /// element missing on read leaves 0, so callers cannot tell an absent value from an
        /// explicit 0.
        /// </summary>
        private float FILTEREDField;

        /// <summary>
        /// Contour geometry whose Items keep the ARC and LINE entries in document order; see
        /// PARTMACHININGITEMSMILLICCONTOUR.
        /// </summary>
        private PARTMACHININGITEMSMILLICCONTOUR CONTOURField;

        private string TYPEField;

        /// <summary>
        /// Stored as a float even for whole numbers. Integers up to 16777216 (2^24) are exact, but
        /// above that, neighbouring values collapse: 16777217 reads back as 16777216.
        /// </summary>
        private float NOField;

        /// <summary>
        /// Floats are parsed with XmlConvert, which ignores the machine's culture. The text 12.5
        /// parses to 12.5, but 12,5 makes Deserialize fail with an InvalidOperationException on any
        /// locale.
        /// </summary>
        private float EDGE_ANGLEField;

        private float MILL_DIRField;

        private string PRFField;

        private string PRFMATField;

        private string PRFCOLField;

        private float PRFASTARTField;

        private float PRFAENDField;

        private float PRFPField;

        /// <summary>
        /// Float precision matters in comparisons: the text 0.1 becomes the nearest float, and
        /// (double)QUA == 0.1 is then false. Compare against 0.1f or use a tolerance.
        /// </summary>
        private float QUAField;

        private float TOLField;

        private float PRFDEField;

        private float RABBET_WIDTHField;

        private float PRFDOFFField;

        private float ICORField;

        private float RIXField;

        private float CORField;

        private string DIRECTIONField;

        /// <summary>
        /// CSP, CIP, DCSP and DCIP each have their own class and stay null until set or read from
        /// XML, so code that reads them must check for null first.
        /// </summary>
        private PARTMACHININGITEMSMILLICCSP CSPField;

        private PARTMACHININGITEMSMILLICCIP CIPField;

        private float CMODField;

        private PARTMACHININGITEMSMILLICDCSP DCSPField;

        private PARTMACHININGITEMSMILLICDCIP DCIPField;

        private float DCMODField;

        private float SPEEDField;

        private float VF1Field;

        private float VF2Field;

        private float TDIRField;

        private float TNOField;

        private float MACHINECLASSField;

        /// <summary>
        /// The field is typed as PARTMACHININGITEMSMILLICTOOL, which is not the
        /// PARTMACHININGITEMSMILLTOOL class defined alongside it.
        /// </summary>
        private PARTMACHININGITEMSMILLICTOOL TOOLField;

        /// <summary>
        /// The public properties, not the fields, define the XML. Matching is case-sensitive, so
        /// the element must be spelled WORKGROUP in uppercase; an element named workgroup is
        /// skipped as unknown, and the property stays null.
        /// </summary>
        public string WORKGROUP
        {
            get
            {
                return this.WORKGROUPField;
            }
            set
            {
                this.WORKGROUPField = value;
            }
        }

        /// <summary>
        /// FILTERED is a float, so it accepts numeric text such as 1 or 0, while text such as true
        /// makes deserialization fail.
        /// </summary>
        public float FILTERED
        {
            get
            {
                return this.FILTEREDField;
            }
            set
            {
                this.FILTEREDField = value;
            }
        }

        public PARTMACHININGITEMSMILLICCONTOUR CONTOUR
        {
            get
            {
                return this.CONTOURField;
            }
            set
            {
                this.CONTOURField = value;
            }
        }

        public string TYPE
        {
            get
            {
                return this.TYPEField;
            }
            set
            {
                this.TYPEField = value;
            }
        }

        public float NO
        {
            get
            {
                return this.NOField;
            }
            set
            {
                this.NOField = value;
            }
        }

        public float EDGE_ANGLE
        {
            get
            {
                return this.EDGE_ANGLEField;
            }
            set
            {
                this.EDGE_ANGLEField = value;
            }
        }

        public float MILL_DIR
        {
            get
            {
                return this.MILL_DIRField;
            }
            set
            {
                this.MILL_DIRField = value;
            }
        }

        public string PRF
        {
            get
            {
                return this.PRFField;
            }
            set
            {
                this.PRFField = value;
            }
        }

        public string PRFMAT
        {
            get
            {
                return this.PRFMATField;
            }
            set
            {
                this.PRFMATField = value;
            }
        }

        public string PRFCOL
        {
            get
            {
                return this.PRFCOLField;
            }
            set
            {
                this.PRFCOLField = value;
            }
        }

        public float PRFASTART
        {
            get
            {
                return this.PRFASTARTField;
            }
            set
            {
                this.PRFASTARTField = value;
            }
        }

        public float PRFAEND
        {
            get
            {
                return this.PRFAENDField;
            }
            set
            {
                this.PRFAENDField = value;
            }
        }

        public float PRFP
        {
            get
            {
                return this.PRFPField;
            }
            set
            {
                this.PRFPField = value;
            }
        }

        public float QUA
        {
            get
            {
                return this.QUAField;
            }
            set
            {
                this.QUAField = value;
            }
        }

        public float TOL
        {
            get
            {
                return this.TOLField;
            }
            set
            {
                this.TOLField = value;
            }
        }

        public float PRFDE
        {
            get
            {
                return this.PRFDEField;
            }
            set
            {
                this.PRFDEField = value;
            }
        }

        public float RABBET_WIDTH
        {
            get
            {
                return this.RABBET_WIDTHField;
            }
            set
            {
                this.RABBET_WIDTHField = value;
            }
        }

        public float PRFDOFF
        {
            get
            {
                return this.PRFDOFFField;
            }
            set
            {
                this.PRFDOFFField = value;
            }
        }

        public float ICOR
        {
            get
            {
                return this.ICORField;
            }
            set
            {
                this.ICORField = value;
            }
        }

        public float RIX
        {
            get
            {
                return this.RIXField;
            }
            set
            {
                this.RIXField = value;
            }
        }

        public float COR
        {
            get
            {
                return this.CORField;
            }
            set
            {
                this.CORField = value;
            }
        }

        /// <summary>
        /// DIRECTION keeps its text unchanged, and nothing limits it to particular values, unlike
        /// the numeric MILL_DIR, which must parse as a float.
        /// </summary>
        public string DIRECTION
        {
            get
            {
                return this.DIRECTIONField;
            }
            set
            {
                this.DIRECTIONField = value;
            }
        }

        public PARTMACHININGITEMSMILLICCSP CSP
        {
            get
            {
                return this.CSPField;
            }
            set
            {
                this.CSPField = value;
            }
        }

        public PARTMACHININGITEMSMILLICCIP CIP
        {
            get
            {
                return this.CIPField;
            }
            set
            {
                this.CIPField = value;
            }
        }

        public float CMOD
        {
            get
            {
                return this.CMODField;
            }
            set
            {
                this.CMODField = value;
            }
        }

        public PARTMACHININGITEMSMILLICDCSP DCSP
        {
            get
            {
                return this.DCSPField;
            }
            set
            {
                this.DCSPField = value;
            }
        }

        public PARTMACHININGITEMSMILLICDCIP DCIP
        {
            get
            {
                return this.DCIPField;
            }
            set
            {
                this.DCIPField = value;
            }
        }

        public float DCMOD
        {
            get
            {
                return this.DCMODField;
            }
            set
            {
                this.DCMODField = value;
            }
        }

        /// <summary>
        /// SPEED, VF1, VF2 and TDIR also exist on PARTMACHININGITEMSMILLTOOL. The copies are
        /// independent, and nothing here keeps them in step or picks one over the other.
        /// </summary>
        public float SPEED
        {
            get
            {
                return this.SPEEDField;
            }
            set
            {
                this.SPEEDField = value;
            }
        }

        public float VF1
        {
            get
            {
                return this.VF1Field;
            }
            set
            {
                this.VF1Field = value;
            }
        }

        public float VF2
        {
            get
            {
                return this.VF2Field;
            }
            set
            {
                this.VF2Field = value;
            }
        }

        public float TDIR
        {
            get
            {
                return this.TDIRField;
            }
            set
            {
                this.TDIRField = value;
            }
        }

        public float TNO
        {
            get
            {
                return this.TNOField;
            }
            set
            {
                this.TNOField = value;
            }
        }

        public float MACHINECLASS
        {
            get
            {
                return this.MACHINECLASSField;
            }
            set
            {
                this.MACHINECLASSField = value;
            }
        }

        /// <summary>
        /// TOOL is null unless it is assigned or read from a TOOL element, so check it before
        /// reading its members.
        /// </summary>
        public PARTMACHININGITEMSMILLICTOOL TOOL
        {
            get
            {
                return this.TOOLField;
            }
            set
            {
                this.TOOLField = value;
            }
        }
    }


}
