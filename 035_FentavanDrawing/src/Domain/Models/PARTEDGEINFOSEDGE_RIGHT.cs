/*
 * Holds six float values that XmlSerializer fills while reading XML and reads back while writing.
 * Each public property only stores or returns its private backing field. Property names are the
 * element names, so renaming a property changes which XML this class reads and writes.
 */
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System;
namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// AnonymousType = true binds this class to an unnamed complex type nested inside its parent
    /// element, so the class name itself never appears in the XML.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Serializable]
    [DesignerCategory("code")]
    public class PARTEDGEINFOSEDGE_RIGHT
    {
        /// <summary>
        /// Fields start at 0, so a missing element reads as 0 and is then always written back as an
        /// explicit 0, because no Specified flag exists.
        /// </summary>
        private float PRFDE1Field;
        private float AGTYPE1Field;
        private float TOL1Field;
        private float PRFDE2Field;
        private float AGTYPE2Field;
        private float TOL2Field;
        [DebuggerNonUserCode]
        public float PRFDE1
        {
            get
            {
                return PRFDE1Field;
            }
            set
            {
                PRFDE1Field = value;
            }
        }
        [DebuggerNonUserCode]
        public float AGTYPE1
        {
            get
            {
                return AGTYPE1Field;
            }
            set
            {
                AGTYPE1Field = value;
            }
        }
        [DebuggerNonUserCode]
        public float TOL1
        {
            get
            {
                return TOL1Field;
            }
            set
            {
                TOL1Field = value;
            }
        }
        [DebuggerNonUserCode]
        public float PRFDE2
        {
            get
            {
                return PRFDE2Field;
            }
            set
            {
                PRFDE2Field = value;
            }
        }
        [DebuggerNonUserCode]
        public float AGTYPE2
        {
            get
            {
                return AGTYPE2Field;
            }
            set
            {
                AGTYPE2Field = value;
            }
        }
        [DebuggerNonUserCode]
        public float TOL2
        {
            get
            {
                return TOL2Field;
            }
            set
            {
                TOL2Field = value;
            }
        }
    }
}
