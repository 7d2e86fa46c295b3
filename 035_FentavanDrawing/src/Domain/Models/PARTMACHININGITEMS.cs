/*
 * Maps a part's machining list to and from XML with XmlSerializer. Each array collects every child
 * element of one name, such as each DRILL_VT, placed straight under the parent with no wrapping
 * element. Reading fills only the arrays whose elements occur. Writing emits the arrays in the
 * order declared here, so every DRILL_HXN element comes before the DRILL_HXP elements and MILLOC
 * comes last.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// The machining of a part, one array for each kind of operation; a kind with no operation
    /// is null.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMS
    {
        /// <summary>
        /// A null array and an empty array both write no DRILL_HXN element, so after a write and a
        /// read either one comes back null; the same holds for every array in this class.
        /// </summary>
        [XmlElement("DRILL_HXN")]
        public PARTMACHININGITEMSDRILL_HXN[] DRILL_HXN { get; set; }

        [XmlElement("DRILL_HXP")]
        public PARTMACHININGITEMSDRILL_HXP[] DRILL_HXP { get; set; }

        [XmlElement("DRILL_HYN")]
        public PARTMACHININGITEMSDRILL_HYN[] DRILL_HYN { get; set; }

        [XmlElement("DRILL_HYP")]
        public PARTMACHININGITEMSDRILL_HYP[] DRILL_HYP { get; set; }

        [XmlElement("DRILL_VB")]
        public PARTMACHININGITEMSDRILL_VB[] DRILL_VB { get; set; }

        [XmlElement("DRILL_VT")]
        public PARTMACHININGITEMSDRILL_VT[] DRILL_VT { get; set; }

        [XmlElement("GRCUT_VXB")]
        public PARTMACHININGITEMSGRCUT_VXB[] GRCUT_VXB { get; set; }

        /// <summary>
        /// Each GRCUT_VXT item carries its own TOOL element and two X/Y/Z point elements, SP and
        /// EP, laid out as PARTMACHININGITEMSGRCUT_VXT maps them.
        /// </summary>
        [XmlElement("GRCUT_VXT")]
        public PARTMACHININGITEMSGRCUT_VXT[] GRCUT_VXT { get; set; }

        [XmlElement("GRCUT_VXYB")]
        public PARTMACHININGITEMSGRCUT_VXYB[] GRCUT_VXYB { get; set; }

        [XmlElement("GRCUT_VXYT")]
        public PARTMACHININGITEMSGRCUT_VXYT[] GRCUT_VXYT { get; set; }

        [XmlElement("GRCUT_VYB")]
        public PARTMACHININGITEMSGRCUT_VYB[] GRCUT_VYB { get; set; }

        [XmlElement("GRCUT_VYT")]
        public PARTMACHININGITEMSGRCUT_VYT[] GRCUT_VYT { get; set; }

        [XmlElement("MACRO")]
        public PARTMACHININGITEMSMACRO[] MACRO { get; set; }

        [XmlElement("MDR_VXB")]
        public PARTMACHININGITEMSMDR_VXB[] MDR_VXB { get; set; }

        [XmlElement("MDR_VXT")]
        public PARTMACHININGITEMSMDR_VXT[] MDR_VXT { get; set; }

        [XmlElement("MDR_VXYB")]
        public PARTMACHININGITEMSMDR_VXYB[] MDR_VXYB { get; set; }

        [XmlElement("MDR_VXYT")]
        public PARTMACHININGITEMSMDR_VXYT[] MDR_VXYT { get; set; }

        [XmlElement("MDR_VYB")]
        public PARTMACHININGITEMSMDR_VYB[] MDR_VYB { get; set; }

        [XmlElement("MDR_VYT")]
        public PARTMACHININGITEMSMDR_VYT[] MDR_VYT { get; set; }

        [XmlElement("MILL")]
        public PARTMACHININGITEMSMILL[] MILL { get; set; }

        [XmlElement("MILLIC")]
        public PARTMACHININGITEMSMILLIC[] MILLIC { get; set; }

        [XmlElement("MILLOC")]
        public PARTMACHININGITEMSMILLOC[] MILLOC { get; set; }
    }
}
