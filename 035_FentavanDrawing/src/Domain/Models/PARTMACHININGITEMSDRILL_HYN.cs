/*
 * Holds one item of float values, strings, two object-typed fields and two nested objects, an IP
 * point and a TOOL record, mapped to and from XML by XmlSerializer. When reading, the serializer
 * fills each property from the child element of the same name. For the nested elements it creates
 * a PARTMACHININGITEMSDRILL_HYNIP and a PARTMACHININGITEMSDRILL_HYNTOOL. The properties only store
 * and return values, so no field depends on another and no call order is needed.
 */
namespace Fentavan.Drawing.Domain.Models
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PARTMACHININGITEMSDRILL_HYN
    {
        private float oRXField;

        private float oRYField;

        private float oRZField;

        /// <summary>
        /// Element names are matched case-sensitively against the property names, so the input must
        /// spell this element SequenceNum and the next one Uid for them to bind, or the strings
        /// stay null.
        /// </summary>
        private string sequenceNumField;

        private string uidField;

        /// <summary>
        /// Null when the IP element is absent, so code reading IP.X must check for null first; when
        /// present, its X, Y and Z come from attributes, not child elements.
        /// </summary>
        private PARTMACHININGITEMSDRILL_HYNIP iPField;

        private string wORKGROUPField;

        private float fILTEREDField;

        /// <summary>
        /// A missing DE, DIA or other float element leaves the field at 0, the same value an
        /// explicit 0 gives.
        /// </summary>
        private float dEField;

        private float dIAField;

        private float mACHINECLASSField;

        private float wGTYPEField;

        /// <summary>
        /// INFO1 and INFO2 keep whatever the serializer produces for an object member rather than a
        /// typed value, so callers must inspect or cast them before use.
        /// </summary>
        private object iNFO1Field;

        private object iNFO2Field;

        private float z1Field;

        private float z2Field;

        /// <summary>
        /// Like IP, TOOL is null when its element is missing, and setting it to null leaves the
        /// element out on output; the setter keeps the reference, so later changes made through
        /// that object show up here.
        /// </summary>
        private PARTMACHININGITEMSDRILL_HYNTOOL tOOLField;

        /// <remarks/>
        public float ORX
        {
            get
            {
                return oRXField;
            }
            set
            {
                oRXField = value;
            }
        }

        /// <remarks/>
        public float ORY
        {
            get
            {
                return oRYField;
            }
            set
            {
                oRYField = value;
            }
        }

        /// <remarks/>
        public float ORZ
        {
            get
            {
                return oRZField;
            }
            set
            {
                oRZField = value;
            }
        }

        /// <remarks/>
        public string SequenceNum
        {
            get
            {
                return sequenceNumField;
            }
            set
            {
                sequenceNumField = value;
            }
        }

        /// <remarks/>
        public string Uid
        {
            get
            {
                return uidField;
            }
            set
            {
                uidField = value;
            }
        }

        /// <remarks/>
        public PARTMACHININGITEMSDRILL_HYNIP IP
        {
            get
            {
                return iPField;
            }
            set
            {
                iPField = value;
            }
        }

        /// <remarks/>
        public string WORKGROUP
        {
            get
            {
                return wORKGROUPField;
            }
            set
            {
                wORKGROUPField = value;
            }
        }

        /// <remarks/>
        public float FILTERED
        {
            get
            {
                return fILTEREDField;
            }
            set
            {
                fILTEREDField = value;
            }
        }

        /// <remarks/>
        public float DE
        {
            get
            {
                return dEField;
            }
            set
            {
                dEField = value;
            }
        }

        /// <remarks/>
        public float DIA
        {
            get
            {
                return dIAField;
            }
            set
            {
                dIAField = value;
            }
        }

        /// <remarks/>
        public float MACHINECLASS
        {
            get
            {
                return mACHINECLASSField;
            }
            set
            {
                mACHINECLASSField = value;
            }
        }

        /// <remarks/>
        public float WGTYPE
        {
            get
            {
                return wGTYPEField;
            }
            set
            {
                wGTYPEField = value;
            }
        }

        /// <remarks/>
        public object INFO1
        {
            get
            {
                return iNFO1Field;
            }
            set
            {
                iNFO1Field = value;
            }
        }

        /// <remarks/>
        public object INFO2
        {
            get
            {
                return iNFO2Field;
            }
            set
            {
                iNFO2Field = value;
            }
        }

        /// <remarks/>
        public float Z1
        {
            get
            {
                return z1Field;
            }
            set
            {
                z1Field = value;
            }
        }

        /// <remarks/>
        public float Z2
        {
            get
            {
                return z2Field;
            }
            set
            {
                z2Field = value;
            }
        }

        /// <remarks/>
        public PARTMACHININGITEMSDRILL_HYNTOOL TOOL
        {
            get
            {
                return tOOLField;
            }
            set
            {
                tOOLField = value;
            }
        }
    }
}
