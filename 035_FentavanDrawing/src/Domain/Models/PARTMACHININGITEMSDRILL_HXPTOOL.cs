/*
 * Holds one tool record that XmlSerializer fills from child elements named after the public
 * properties, and writes back out under the same names. Each property only stores and returns its
 * private field, so nothing is checked, converted or shared with other objects. Eleven members are
 * float and two are object. The class is marked as an anonymous schema type, so it maps as an
 * inline type of its parent element rather than as a named type of its own.
 */
namespace Fentavan.Drawing.Domain.Models
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PARTMACHININGITEMSDRILL_HXPTOOL
    {
        /// <summary>
        /// A float holds whole numbers exactly only up to 16,777,216, so a stored value of
        /// 16,777,217 reads back as 16,777,216 and large numeric codes here can change without any
        /// error.
        /// </summary>
        private float iDField;

        private float tOOLNUMBERField;

        private float tOOLNAMEDRILLField;

        /// <summary>
        /// Typed as object, so the element's content is not turned into a string or number here,
        /// and a null value leaves the element out when writing.
        /// </summary>
        private object nAMEField;

        private float sPEEDField;

        private float vF1Field;

        private float vF2Field;

        private float vF3Field;

        private float vF4Field;

        private float dEFAULTTOOLField;

        private float tOOLTYPEField;

        private float dRILL_CHIPSETField;

        private object dRILLGROUPField;

        /// <remarks/>
        public float ID
        {
            // When the element is missing from the input, the field keeps its default of 0, so a
            // missing value and an explicit 0 look the same to callers.
            get
            {
                return iDField;
            }
            set
            {
                // The serializer parses float text culture-invariantly, so "1.5" reads the same on
                // any locale, while text that is not a number makes deserialization fail.
                iDField = value;
            }
        }

        /// <remarks/>
        public float TOOLNUMBER
        {
            get
            {
                return tOOLNUMBERField;
            }
            set
            {
                tOOLNUMBERField = value;
            }
        }

        /// <remarks/>
        public float TOOLNAMEDRILL
        {
            get
            {
                return tOOLNAMEDRILLField;
            }
            set
            {
                tOOLNAMEDRILLField = value;
            }
        }

        /// <remarks/>
        public object NAME
        {
            get
            {
                return nAMEField;
            }
            set
            {
                nAMEField = value;
            }
        }

        /// <remarks/>
        public float SPEED
        {
            get
            {
                return sPEEDField;
            }
            set
            {
                sPEEDField = value;
            }
        }

        /// <remarks/>
        public float VF1
        {
            get
            {
                return vF1Field;
            }
            set
            {
                vF1Field = value;
            }
        }

        /// <remarks/>
        public float VF2
        {
            get
            {
                return vF2Field;
            }
            set
            {
                vF2Field = value;
            }
        }

        /// <remarks/>
        public float VF3
        {
            get
            {
                return vF3Field;
            }
            set
            {
                vF3Field = value;
            }
        }

        /// <remarks/>
        public float VF4
        {
            get
            {
                return vF4Field;
            }
            set
            {
                vF4Field = value;
            }
        }

        /// <remarks/>
        public float DEFAULTTOOL
        {
            get
            {
                return dEFAULTTOOLField;
            }
            set
            {
                dEFAULTTOOLField = value;
            }
        }

        /// <remarks/>
        public float TOOLTYPE
        {
            get
            {
                return tOOLTYPEField;
            }
            set
            {
                tOOLTYPEField = value;
            }
        }

        /// <remarks/>
        public float DRILL_CHIPSET
        {
            get
            {
                return dRILL_CHIPSETField;
            }
            set
            {
                dRILL_CHIPSETField = value;
            }
        }

        /// <remarks/>
        public object DRILLGROUP
        {
            get
            {
                return dRILLGROUPField;
            }
            set
            {
                // Setting null here drops the DRILLGROUP element on the next serialization instead
                // of writing an empty one.
                dRILLGROUPField = value;
            }
        }
    }
}
