/*
 * Carries the header data of one part as a flat set of XML-bound values: mostly strings, eight
 * floats, and six members of nested header types. XmlSerializer fills it by setting the public
 * properties while reading and reads them back while writing. Each property only stores or returns
 * its private backing field, with no parsing, validation or cross-checks. No XmlElement attributes
 * rename anything, so every property name is also its element name, matched case-sensitively.
 * Renaming, retyping or removing a property therefore changes which XML this class accepts and
 * produces. Input elements that match no property are skipped by the serializer rather than
 * failing the read.
 */
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System;
namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// Serializable lets formatter-based serialization copy the private fields by their field
    /// names, independent of the XML element names. DebuggerStepThrough makes the debugger step
    /// over the trivial accessors instead of stopping in them.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTHEADER
    {
        /// <summary>
        /// String fields start as null, and XmlSerializer leaves a field null when its element is
        /// absent and omits a null string when writing. An empty element reads back as an empty
        /// string, so absent and empty stay distinguishable.
        /// </summary>
        private string APG_VERSIONField;
        private string CAMCENTER_VERSIONField;
        private string NAMEField;
        private string ORDERNAMEField;
        private string PRODORDERNAMEField;
        /// <summary>
        /// DATE and LAST_CHANGE are kept as raw text: nothing here parses or checks a date format,
        /// so whatever the XML holds is returned and written back unchanged.
        /// </summary>
        private string DATEField;
        private string LAST_CHANGEField;
        /// <summary>
        /// Each of the six nested header members is bound to a child element whose content is
        /// mapped by its own type; this class only holds what it is given.
        /// </summary>
        private PARTHEADERSIZE SIZEField;
        private PARTHEADERROHMASSE ROHMASSEField;
        private PARTHEADERSAEGEMASSE SAEGEMASSEField;
        private PARTHEADERORIGIN ORIGINField;
        private PARTHEADERORIENTATION ORIENTATIONField;
        private string MATField;
        /// <summary>
        /// Float text is converted with XmlConvert, which uses invariant formatting, so a value
        /// written with a comma as decimal separator, such as 1,5, makes the whole read fail
        /// instead of yielding 1.5. Like all floats here, a missing element reads as 0 and is then
        /// always written out.
        /// </summary>
        private float GRAINField;
        private float GRAINORField;
        private string SURFTOPField;
        private string SURFBOTTOMField;
        private string SURFTOPPRINCIPLEField;
        private string SURFBOTTOMPRINCIPLEField;
        private string COLField;
        private string MACHINEField;
        private string ARTICLEField;
        private PARTHEADERBEFORE_CNC BEFORE_CNCField;
        /// <summary>
        /// NCNO, the ID fields and the position numbers are strings, so leading zeros and
        /// non-numeric text survive a round trip unchanged.
        /// </summary>
        private string NCNOField;
        private string ARTICLE_IDField;
        private string PLANPOSITIONField;
        private string PLANPOSITION_IDField;
        private string PART_IDField;
        /// <summary>
        /// IS_MULTIPART and IS_PATTERNPART are plain strings rather than bool, so any text is
        /// accepted and callers must interpret it. Retyping them as bool would make XmlSerializer
        /// reject every value except true, false, 1 or 0.
        /// </summary>
        private string IS_MULTIPARTField;
        private string PARENT_PART_IDField;
        private string BARCODEField;
        private string BACKCODEField;
        private string ARTICLE_POSNRField;
        private string PLANPOS_POSNRField;
        private string COMMENTField;
        /// <summary>
        /// INFO1 to INFO5 and ORDERINFO1 to ORDERINFO10 are fixed numbered slots, each with its own
        /// element name. A further slot needs both a new field and a new property.
        /// </summary>
        private string INFO1Field;
        private string INFO2Field;
        private string INFO3Field;
        private string INFO4Field;
        private string INFO5Field;
        private string MANUFACTURINGField;
        private string ORDERINFO1Field;
        private string ORDERINFO2Field;
        private string ORDERINFO3Field;
        private string ORDERINFO4Field;
        private string ORDERINFO5Field;
        private string ORDERINFO6Field;
        private string ORDERINFO7Field;
        private string ORDERINFO8Field;
        private string ORDERINFO9Field;
        private string ORDERINFO10Field;
        private string IS_PATTERNPARTField;
        private string PATTERN_IDField;
        /// <summary>
        /// PATTERN_POSX, PATTERN_POSY and PATTERN_ROT are stored independently of PATTERN_ID and
        /// IS_PATTERNPART; nothing here requires them to be set together.
        /// </summary>
        private float PATTERN_POSXField;
        private float PATTERN_POSYField;
        private float PATTERN_ROTField;
        /// <summary>
        /// The rotation values are independent floats with no range check or normalization, so for
        /// example 450 stays 450 and a negative value stays negative.
        /// </summary>
        private float IMOS_ROT_YField;
        private float INFO_PART_ROTATIONField;
        private float ROTATIONField;
        /// <summary>
        /// EDGE_1_PRF to EDGE_4_PRF are four separate members rather than a collection, so code
        /// that picks one by number must map the number to the property itself.
        /// </summary>
        private string EDGE_1_PRFField;
        private string EDGE_2_PRFField;
        private string EDGE_3_PRFField;
        private string EDGE_4_PRFField;
        private string ZERSPField;
        /// <summary>
        /// Each accessor only reads or writes its backing field, with no validation, trimming or
        /// change notification. DebuggerNonUserCode marks it as non-user code, so Just My Code
        /// debugging skips it.
        /// </summary>
        [DebuggerNonUserCode]
        public string APG_VERSION
        {
            // Returns whatever text was read; version strings are not parsed or compared here.
            get
            {
                return APG_VERSIONField;
            }
            set
            {
                APG_VERSIONField = value;
            }
        }
        [DebuggerNonUserCode]
        public string CAMCENTER_VERSION
        {
            get
            {
                return CAMCENTER_VERSIONField;
            }
            set
            {
                CAMCENTER_VERSIONField = value;
            }
        }
        [DebuggerNonUserCode]
        public string NAME
        {
            get
            {
                return NAMEField;
            }
            // Null is accepted and stored, which makes the element disappear from written XML
            // rather than appear empty.
            set
            {
                NAMEField = value;
            }
        }
        [DebuggerNonUserCode]
        public string ORDERNAME
        {
            get
            {
                return ORDERNAMEField;
            }
            set
            {
                ORDERNAMEField = value;
            }
        }
        [DebuggerNonUserCode]
        public string PRODORDERNAME
        {
            get
            {
                return PRODORDERNAMEField;
            }
            set
            {
                PRODORDERNAMEField = value;
            }
        }
        [DebuggerNonUserCode]
        public string DATE
        {
            get
            {
                return DATEField;
            }
            // Accepts any string, so code that needs a date must parse it and decide what to do
            // with text it cannot parse.
            set
            {
                DATEField = value;
            }
        }
        [DebuggerNonUserCode]
        public string LAST_CHANGE
        {
            get
            {
                return LAST_CHANGEField;
            }
            set
            {
                LAST_CHANGEField = value;
            }
        }
        [DebuggerNonUserCode]
        public PARTHEADERSIZE SIZE
        {
            get
            {
                return SIZEField;
            }
            // The setter replaces the whole nested member rather than merging into it, so nothing
            // from the previous value is carried over.
            set
            {
                SIZEField = value;
            }
        }
        [DebuggerNonUserCode]
        public PARTHEADERROHMASSE ROHMASSE
        {
            get
            {
                return ROHMASSEField;
            }
            set
            {
                ROHMASSEField = value;
            }
        }
        [DebuggerNonUserCode]
        public PARTHEADERSAEGEMASSE SAEGEMASSE
        {
            get
            {
                return SAEGEMASSEField;
            }
            set
            {
                SAEGEMASSEField = value;
            }
        }
        [DebuggerNonUserCode]
        public PARTHEADERORIGIN ORIGIN
        {
            get
            {
                return ORIGINField;
            }
            set
            {
                ORIGINField = value;
            }
        }
        [DebuggerNonUserCode]
        public PARTHEADERORIENTATION ORIENTATION
        {
            get
            {
                return ORIENTATIONField;
            }
            set
            {
                ORIENTATIONField = value;
            }
        }
        [DebuggerNonUserCode]
        public string MAT
        {
            get
            {
                return MATField;
            }
            set
            {
                MATField = value;
            }
        }
        /// <summary>
        /// The setter accepts NaN and infinities, and XmlConvert writes them as NaN, INF or -INF.
        /// </summary>
        [DebuggerNonUserCode]
        public float GRAIN
        {
            get
            {
                return GRAINField;
            }
            set
            {
                GRAINField = value;
            }
        }
        /// <summary>
        /// GRAINOR is independent of GRAIN: the two floats are set and serialized separately, and
        /// neither setter changes the other.
        /// </summary>
        [DebuggerNonUserCode]
        public float GRAINOR
        {
            get
            {
                return GRAINORField;
            }
            set
            {
                GRAINORField = value;
            }
        }
        [DebuggerNonUserCode]
        public string SURFTOP
        {
            get
            {
                return SURFTOPField;
            }
            set
            {
                SURFTOPField = value;
            }
        }
        [DebuggerNonUserCode]
        public string SURFBOTTOM
        {
            get
            {
                return SURFBOTTOMField;
            }
            set
            {
                SURFBOTTOMField = value;
            }
        }
        [DebuggerNonUserCode]
        public string SURFTOPPRINCIPLE
        {
            get
            {
                return SURFTOPPRINCIPLEField;
            }
            set
            {
                SURFTOPPRINCIPLEField = value;
            }
        }
        [DebuggerNonUserCode]
        public string SURFBOTTOMPRINCIPLE
        {
            get
            {
                return SURFBOTTOMPRINCIPLEField;
            }
            set
            {
                SURFBOTTOMPRINCIPLEField = value;
            }
        }
        [DebuggerNonUserCode]
        public string COL
        {
            get
            {
                return COLField;
            }
            set
            {
                COLField = value;
            }
        }
        [DebuggerNonUserCode]
        public string MACHINE
        {
            get
            {
                return MACHINEField;
            }
            set
            {
                MACHINEField = value;
            }
        }
        [DebuggerNonUserCode]
        public string ARTICLE
        {
            get
            {
                return ARTICLEField;
            }
            set
            {
                ARTICLEField = value;
            }
        }
        [DebuggerNonUserCode]
        public PARTHEADERBEFORE_CNC BEFORE_CNC
        {
            get
            {
                return BEFORE_CNCField;
            }
            set
            {
                BEFORE_CNCField = value;
            }
        }
        [DebuggerNonUserCode]
        public string NCNO
        {
            get
            {
                return NCNOField;
            }
            set
            {
                NCNOField = value;
            }
        }
        [DebuggerNonUserCode]
        public string ARTICLE_ID
        {
            get
            {
                return ARTICLE_IDField;
            }
            set
            {
                ARTICLE_IDField = value;
            }
        }
        [DebuggerNonUserCode]
        public string PLANPOSITION
        {
            get
            {
                return PLANPOSITIONField;
            }
            set
            {
                PLANPOSITIONField = value;
            }
        }
        [DebuggerNonUserCode]
        public string PLANPOSITION_ID
        {
            get
            {
                return PLANPOSITION_IDField;
            }
            set
            {
                PLANPOSITION_IDField = value;
            }
        }
        /// <summary>
        /// Nothing in this class enforces uniqueness or non-emptiness, so duplicate values across
        /// headers are stored as given.
        /// </summary>
        [DebuggerNonUserCode]
        public string PART_ID
        {
            get
            {
                return PART_IDField;
            }
            set
            {
                PART_IDField = value;
            }
        }
        [DebuggerNonUserCode]
        public string IS_MULTIPART
        {
            get
            {
                return IS_MULTIPARTField;
            }
            set
            {
                IS_MULTIPARTField = value;
            }
        }
        /// <summary>
        /// Held as text with no link to another PARTHEADER instance; nothing here checks that it
        /// matches any PART_ID.
        /// </summary>
        [DebuggerNonUserCode]
        public string PARENT_PART_ID
        {
            get
            {
                return PARENT_PART_IDField;
            }
            set
            {
                PARENT_PART_IDField = value;
            }
        }
        [DebuggerNonUserCode]
        public string BARCODE
        {
            get
            {
                return BARCODEField;
            }
            set
            {
                BARCODEField = value;
            }
        }
        [DebuggerNonUserCode]
        public string BACKCODE
        {
            get
            {
                return BACKCODEField;
            }
            set
            {
                BACKCODEField = value;
            }
        }
        /// <summary>
        /// Kept as text, so sorting these values orders them alphabetically, for example "10"
        /// before "9", unless callers convert them first.
        /// </summary>
        [DebuggerNonUserCode]
        public string ARTICLE_POSNR
        {
            get
            {
                return ARTICLE_POSNRField;
            }
            set
            {
                ARTICLE_POSNRField = value;
            }
        }
        [DebuggerNonUserCode]
        public string PLANPOS_POSNR
        {
            get
            {
                return PLANPOS_POSNRField;
            }
            set
            {
                PLANPOS_POSNRField = value;
            }
        }
        /// <summary>
        /// The XML writer escapes free text on output, so characters such as &lt; or &amp; need no
        /// escaping by callers.
        /// </summary>
        [DebuggerNonUserCode]
        public string COMMENT
        {
            get
            {
                return COMMENTField;
            }
            set
            {
                COMMENTField = value;
            }
        }
        [DebuggerNonUserCode]
        public string INFO1
        {
            get
            {
                return INFO1Field;
            }
            set
            {
                INFO1Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string INFO2
        {
            get
            {
                return INFO2Field;
            }
            set
            {
                INFO2Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string INFO3
        {
            get
            {
                return INFO3Field;
            }
            set
            {
                INFO3Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string INFO4
        {
            get
            {
                return INFO4Field;
            }
            set
            {
                INFO4Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string INFO5
        {
            get
            {
                return INFO5Field;
            }
            set
            {
                INFO5Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string MANUFACTURING
        {
            get
            {
                return MANUFACTURINGField;
            }
            set
            {
                MANUFACTURINGField = value;
            }
        }
        [DebuggerNonUserCode]
        public string ORDERINFO1
        {
            get
            {
                return ORDERINFO1Field;
            }
            set
            {
                ORDERINFO1Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string ORDERINFO2
        {
            get
            {
                return ORDERINFO2Field;
            }
            set
            {
                ORDERINFO2Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string ORDERINFO3
        {
            get
            {
                return ORDERINFO3Field;
            }
            set
            {
                ORDERINFO3Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string ORDERINFO4
        {
            get
            {
                return ORDERINFO4Field;
            }
            set
            {
                ORDERINFO4Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string ORDERINFO5
        {
            get
            {
                return ORDERINFO5Field;
            }
            set
            {
                ORDERINFO5Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string ORDERINFO6
        {
            get
            {
                return ORDERINFO6Field;
            }
            set
            {
                ORDERINFO6Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string ORDERINFO7
        {
            get
            {
                return ORDERINFO7Field;
            }
            set
            {
                ORDERINFO7Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string ORDERINFO8
        {
            get
            {
                return ORDERINFO8Field;
            }
            set
            {
                ORDERINFO8Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string ORDERINFO9
        {
            get
            {
                return ORDERINFO9Field;
            }
            set
            {
                ORDERINFO9Field = value;
            }
        }
        /// <summary>
        /// The element name ORDERINFO10 is matched exactly, so ORDERINFO_10 or orderinfo10 in the
        /// input is skipped and the property stays null.
        /// </summary>
        [DebuggerNonUserCode]
        public string ORDERINFO10
        {
            get
            {
                return ORDERINFO10Field;
            }
            set
            {
                ORDERINFO10Field = value;
            }
        }
        [DebuggerNonUserCode]
        public string IS_PATTERNPART
        {
            get
            {
                return IS_PATTERNPARTField;
            }
            set
            {
                IS_PATTERNPARTField = value;
            }
        }
        [DebuggerNonUserCode]
        public string PATTERN_ID
        {
            get
            {
                return PATTERN_IDField;
            }
            set
            {
                PATTERN_IDField = value;
            }
        }
        /// <summary>
        /// Values round-trip through XmlConvert's shortest form, so a value read as 1.50 is written
        /// back as 1.5.
        /// </summary>
        [DebuggerNonUserCode]
        public float PATTERN_POSX
        {
            get
            {
                return PATTERN_POSXField;
            }
            set
            {
                PATTERN_POSXField = value;
            }
        }
        [DebuggerNonUserCode]
        public float PATTERN_POSY
        {
            get
            {
                return PATTERN_POSYField;
            }
            set
            {
                PATTERN_POSYField = value;
            }
        }
        [DebuggerNonUserCode]
        public float PATTERN_ROT
        {
            get
            {
                return PATTERN_ROTField;
            }
            set
            {
                PATTERN_ROTField = value;
            }
        }
        /// <summary>
        /// Read and written as its own element named exactly IMOS_ROT_Y, so renaming the property
        /// would stop existing XML from binding to it.
        /// </summary>
        [DebuggerNonUserCode]
        public float IMOS_ROT_Y
        {
            get
            {
                return IMOS_ROT_YField;
            }
            set
            {
                IMOS_ROT_YField = value;
            }
        }
        [DebuggerNonUserCode]
        public float INFO_PART_ROTATION
        {
            get
            {
                return INFO_PART_ROTATIONField;
            }
            set
            {
                INFO_PART_ROTATIONField = value;
            }
        }
        /// <summary>
        /// Separate from INFO_PART_ROTATION and IMOS_ROT_Y; setting one never updates the others.
        /// </summary>
        [DebuggerNonUserCode]
        public float ROTATION
        {
            get
            {
                return ROTATIONField;
            }
            set
            {
                ROTATIONField = value;
            }
        }
        /// <summary>
        /// Null leaves this element out on save, while an empty string writes an empty element, so
        /// readers that treat both as unset must check for both.
        /// </summary>
        [DebuggerNonUserCode]
        public string EDGE_1_PRF
        {
            get
            {
                return EDGE_1_PRFField;
            }
            set
            {
                EDGE_1_PRFField = value;
            }
        }
        [DebuggerNonUserCode]
        public string EDGE_2_PRF
        {
            get
            {
                return EDGE_2_PRFField;
            }
            set
            {
                EDGE_2_PRFField = value;
            }
        }
        [DebuggerNonUserCode]
        public string EDGE_3_PRF
        {
            get
            {
                return EDGE_3_PRFField;
            }
            set
            {
                EDGE_3_PRFField = value;
            }
        }
        [DebuggerNonUserCode]
        public string EDGE_4_PRF
        {
            get
            {
                return EDGE_4_PRFField;
            }
            set
            {
                EDGE_4_PRFField = value;
            }
        }
        [DebuggerNonUserCode]
        public string ZERSP
        {
            // Returns the same string instance the setter stored; strings are immutable, so
            // callers cannot alter the header through it.
            get
            {
                return ZERSPField;
            }
            set
            {
                ZERSPField = value;
            }
        }
    }
}
