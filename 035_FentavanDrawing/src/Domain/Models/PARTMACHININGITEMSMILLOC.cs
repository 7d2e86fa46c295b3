/*
 * Holds one milling item as a tree of XML child elements. XmlSerializer creates it with the
 * implicit constructor and fills each property from the element of the same name, descending into
 * CONTOUR, CSP, CIP, DCSP, DCIP and TOOL for nested data. No member carries XmlAttribute, so every
 * value, including the numbers, is an element. The class only stores what it reads: nothing here
 * checks ranges, computes one member from another or needs any call order.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLOC
    {

        /// <summary>
        /// Like VYB and VYT, the item opens with WORKGROUP and FILTERED; here a null WORKGROUP
        /// writes no element.
        /// </summary>
        private string WORKGROUPField;

        /// <summary>
        /// FILTERED is a float, so &lt;FILTERED&gt;1&lt;/FILTERED&gt; reads as 1f and a missing
        /// element reads as 0f.
        /// </summary>
        private float FILTEREDField;

        /// <summary>
        /// CONTOUR and the other object-typed members stay null when their elements are absent, so
        /// callers must check for null before walking into them.
        /// </summary>
        private PARTMACHININGITEMSMILLOCCONTOUR CONTOURField;

        /// <summary>
        /// TYPE is kept as text and is not matched against any fixed set of values here.
        /// </summary>
        private string TYPEField;

        /// <summary>
        /// NO is a float, so whole numbers are exact only up to 16,777,216.
        /// </summary>
        private float NOField;

        /// <summary>
        /// EDGE_ANGLE is stored as read, with no unit conversion or wrapping; for example, 370
        /// stays 370.
        /// </summary>
        private float EDGE_ANGLEField;

        private float MILL_DIRField;

        /// <summary>
        /// PRF, PRFMAT and PRFCOL are three independent strings. A null one is left out on write,
        /// while an empty one writes an empty element.
        /// </summary>
        private string PRFField;

        private string PRFMATField;

        private string PRFCOLField;

        /// <summary>
        /// PRFASTART and PRFAEND are not compared here, so an end smaller than the start is kept as
        /// given.
        /// </summary>
        private float PRFASTARTField;

        private float PRFAENDField;

        private float PRFPField;

        /// <summary>
        /// QUA and TOL are plain floats parsed with invariant culture, so 0.05 is accepted and 0,05
        /// makes deserialization throw.
        /// </summary>
        private float QUAField;

        private float TOLField;

        private float PRFDEField;

        private float RABBET_WIDTHField;

        private float PRFDOFFField;

        /// <summary>
        /// ICOR, RIX and COR are separate floats, with no relation enforced among them.
        /// </summary>
        private float ICORField;

        private float RIXField;

        private float CORField;

        /// <summary>
        /// DIRECTION is text, unlike MILL_DIR and TDIR, which are floats, and the class does not
        /// reconcile them.
        /// </summary>
        private string DIRECTIONField;

        /// <summary>
        /// CSP and CIP sit next to CMOD, and DCSP and DCIP next to DCMOD, only by position in the
        /// class; nothing links their values.
        /// </summary>
        private PARTMACHININGITEMSMILLOCCSP CSPField;

        private PARTMACHININGITEMSMILLOCCIP CIPField;

        /// <summary>
        /// CMOD is a float, so &lt;CMOD&gt;2&lt;/CMOD&gt; reads as 2f, and its value is not
        /// interpreted here.
        /// </summary>
        private float CMODField;

        private PARTMACHININGITEMSMILLOCDCSP DCSPField;

        private PARTMACHININGITEMSMILLOCDCIP DCIPField;

        private float DCMODField;

        /// <summary>
        /// SPEED, VF1 and VF2 are stored as read. A missing element leaves 0, which this class
        /// cannot tell apart from a written 0.
        /// </summary>
        private float SPEEDField;

        private float VF1Field;

        private float VF2Field;

        private float TDIRField;

        /// <summary>
        /// TNO sits beside the nested TOOL member, but neither is filled from the other.
        /// </summary>
        private float TNOField;

        private float MACHINECLASSField;

        private PARTMACHININGITEMSMILLOCTOOL TOOLField;

        /// <summary>
        /// The element name WORKGROUP comes from the property. The upper-case field names matter
        /// only to [Serializable] runtime serialization, where renaming a field breaks reading data
        /// stored earlier.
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

        public PARTMACHININGITEMSMILLOCCONTOUR CONTOUR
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

        public PARTMACHININGITEMSMILLOCCSP CSP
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

        public PARTMACHININGITEMSMILLOCCIP CIP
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

        public PARTMACHININGITEMSMILLOCDCSP DCSP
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

        public PARTMACHININGITEMSMILLOCDCIP DCIP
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

        /// <summary>
        /// MACHINECLASS also appears in VYB and VYT as a float, so the same element text reads the
        /// same way in all three.
        /// </summary>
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
        /// TOOL holds a nested object that stays null if its element is absent, and assigning null
        /// leaves the element out of the written XML.
        /// </summary>
        public PARTMACHININGITEMSMILLOCTOOL TOOL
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
