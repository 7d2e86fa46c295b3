/*
 * Holds one tool's settings as strings and floats for XmlSerializer, mapping each public property
 * to a child element with the same uppercase name. Properties only get and set their backing
 * fields, with no checks, defaults or links between them. Nothing ties LEADIN_DIST to
 * LEADOUT_DIST, or SPEED to VF1 and VF2, so any consistency between them must be kept by the
 * callers.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// Under [Serializable], binary runtime serialization stores fields by names such as iDField,
    /// while the XML uses property names such as ID. Renaming a field or a property changes only
    /// its own format.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLTOOL
    {

        /// <summary>
        /// ID is text, so identifiers such as 007 keep their leading zeros. A null ID leaves the
        /// element out when writing.
        /// </summary>
        private string iDField;

        private string nAMEField;

        /// <summary>
        /// Floats start at 0 and are always written. A missing element on read leaves 0, which
        /// cannot be told apart from an explicit 0.
        /// </summary>
        private float sPEEDField;

        private float vF1Field;

        private float vF2Field;

        private float tDIRField;

        /// <summary>
        /// Any float is accepted, including negative values, NaN and infinity; XmlConvert reads
        /// these last two from the texts NaN, INF and -INF.
        /// </summary>
        private float rADIUSField;

        private float lEADINOUTField;

        private float lEADIN_DISTField;

        private float lEADIN_DIST_ZField;

        private float lEADOUT_DISTField;

        private float lEADOUT_DIST_ZField;

        /// <summary>
        /// FLYING_MODE is numeric, so the text 1 parses but the text true makes deserialization
        /// throw.
        /// </summary>
        private float fLYING_MODEField;

        private string eBGField;

        private float zUSTELL_ZField;

        private float rOTATIONField;

        private string tOOLTYPEField;

        private float z_OUT_RELATIVEField;

        private float rKField;

        private string zAField;

        /// <summary>
        /// Element names match property names case-sensitively. An element written as id is ignored
        /// as unknown, and ID is left null.
        /// </summary>
        public string ID
        {
            get
            {
                return this.iDField;
            }
            set
            {
                this.iDField = value;
            }
        }

        public string NAME
        {
            get
            {
                return this.nAMEField;
            }
            set
            {
                this.nAMEField = value;
            }
        }

        public float SPEED
        {
            get
            {
                return this.sPEEDField;
            }
            set
            {
                this.sPEEDField = value;
            }
        }

        public float VF1
        {
            get
            {
                return this.vF1Field;
            }
            set
            {
                this.vF1Field = value;
            }
        }

        public float VF2
        {
            get
            {
                return this.vF2Field;
            }
            set
            {
                this.vF2Field = value;
            }
        }

        public float TDIR
        {
            get
            {
                return this.tDIRField;
            }
            set
            {
                this.tDIRField = value;
            }
        }

        public float RADIUS
        {
            get
            {
                return this.rADIUSField;
            }
            set
            {
                this.rADIUSField = value;
            }
        }

        public float LEADINOUT
        {
            get
            {
                return this.lEADINOUTField;
            }
            set
            {
                this.lEADINOUTField = value;
            }
        }

        public float LEADIN_DIST
        {
            get
            {
                return this.lEADIN_DISTField;
            }
            set
            {
                this.lEADIN_DISTField = value;
            }
        }

        public float LEADIN_DIST_Z
        {
            get
            {
                return this.lEADIN_DIST_ZField;
            }
            set
            {
                this.lEADIN_DIST_ZField = value;
            }
        }

        public float LEADOUT_DIST
        {
            get
            {
                return this.lEADOUT_DISTField;
            }
            set
            {
                this.lEADOUT_DISTField = value;
            }
        }

        public float LEADOUT_DIST_Z
        {
            get
            {
                return this.lEADOUT_DIST_ZField;
            }
            set
            {
                this.lEADOUT_DIST_ZField = value;
            }
        }

        public float FLYING_MODE
        {
            get
            {
                return this.fLYING_MODEField;
            }
            set
            {
                this.fLYING_MODEField = value;
            }
        }

        public string EBG
        {
            get
            {
                return this.eBGField;
            }
            set
            {
                this.eBGField = value;
            }
        }

        public float ZUSTELL_Z
        {
            get
            {
                return this.zUSTELL_ZField;
            }
            set
            {
                this.zUSTELL_ZField = value;
            }
        }

        public float ROTATION
        {
            get
            {
                return this.rOTATIONField;
            }
            set
            {
                this.rOTATIONField = value;
            }
        }

        public string TOOLTYPE
        {
            get
            {
                return this.tOOLTYPEField;
            }
            set
            {
                this.tOOLTYPEField = value;
            }
        }

        /// <summary>
        /// The underscores are part of the element name, so the XML must spell Z_OUT_RELATIVE
        /// exactly as written here.
        /// </summary>
        public float Z_OUT_RELATIVE
        {
            get
            {
                return this.z_OUT_RELATIVEField;
            }
            set
            {
                this.z_OUT_RELATIVEField = value;
            }
        }

        public float RK
        {
            get
            {
                return this.rKField;
            }
            set
            {
                this.rKField = value;
            }
        }

        public string ZA
        {
            get
            {
                return this.zAField;
            }
            set
            {
                this.zAField = value;
            }
        }
    }


}
