/*
 * Holds edge data for a part as four side objects, each read from and written as a child element
 * of the container. Each side's class carries six float values in two groups, PRFDE, AGTYPE and
 * TOL with suffixes 1 and 2. None of these is marked as an attribute, so every value is its own
 * child element such as <TOL1>0.1</TOL1>, unlike the point classes, whose coordinates are
 * attributes. The side classes share no base type, and nothing here fills in a side missing from
 * the input.
 */
namespace Fentavan.Drawing.Domain.Models
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true)]
    public class PARTEDGEINFOS {
        /// <summary>
        /// Each of the four side fields is null until set or read from XML; an absent side element
        /// leaves it null.
        /// </summary>
        private PARTEDGEINFOSEDGE_BACK eDGE_BACKField;

        private PARTEDGEINFOSEDGE_LEFT eDGE_LEFTField;

        private PARTEDGEINFOSEDGE_FRONT eDGE_FRONTField;

        private PARTEDGEINFOSEDGE_RIGHT eDGE_RIGHTField;

        /// <summary>
        /// XmlSerializer omits a side whose property is null, so writing a half-filled object drops
        /// those sides from the output rather than emitting zeros.
        /// </summary>
        public PARTEDGEINFOSEDGE_BACK EDGE_BACK {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.eDGE_BACKField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.eDGE_BACKField = value;
            }
        }

        public PARTEDGEINFOSEDGE_LEFT EDGE_LEFT {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.eDGE_LEFTField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.eDGE_LEFTField = value;
            }
        }

        public PARTEDGEINFOSEDGE_FRONT EDGE_FRONT {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.eDGE_FRONTField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.eDGE_FRONTField = value;
            }
        }

        /// <summary>
        /// Set like the other three sides. Code that walks all four must null-check each one,
        /// because none is created here.
        /// </summary>
        public PARTEDGEINFOSEDGE_RIGHT EDGE_RIGHT {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.eDGE_RIGHTField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.eDGE_RIGHTField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds one side's record: two groups of three floats, numbered 1 and 2 and handled alike. A
    /// missing element reads as 0, so an absent value and an explicit 0 cannot be told apart after
    /// loading.
    /// </summary>
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true)]
    public class PARTEDGEINFOSEDGE_BACK {
        
        /// <summary>
        /// Fields with suffix 1 are read and written independently of those with suffix 2; nothing
        /// in code links the two groups.
        /// </summary>
        private float pRFDE1Field;
        
        private float aGTYPE1Field;
        
        private float tOL1Field;
        
        private float pRFDE2Field;
        
        private float aGTYPE2Field;
        
        private float tOL2Field;
        
        /// <summary>
        /// Element text is parsed and written in invariant culture, so one and a half appears as
        /// 1.5 regardless of locale.
        /// </summary>
        public float PRFDE1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.pRFDE1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.pRFDE1Field = value;
            }
        }
        
        /// <summary>
        /// A float like the rest; any number in the XML is accepted, with no check against a fixed
        /// set of values.
        /// </summary>
        public float AGTYPE1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.aGTYPE1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.aGTYPE1Field = value;
            }
        }
        
        /// <summary>
        /// No sign or range check is made: a negative value is stored as given.
        /// </summary>
        public float TOL1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.tOL1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.tOL1Field = value;
            }
        }
        
        /// <summary>
        /// The second group starts here, mirroring PRFDE1, AGTYPE1 and TOL1 with suffix 2.
        /// </summary>
        public float PRFDE2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.pRFDE2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.pRFDE2Field = value;
            }
        }
        
        public float AGTYPE2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.aGTYPE2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.aGTYPE2Field = value;
            }
        }
        
        /// <summary>
        /// A value type, so TOL2 is always written, 0 included, even when it was never set.
        /// </summary>
        public float TOL2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.tOL2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.tOL2Field = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same six members as PARTEDGEINFOSEDGE_BACK but is a separate type, so a back record
    /// cannot be assigned to EDGE_LEFT. Copying one side to another means setting all six
    /// properties.
    /// </summary>
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true)]
    public class PARTEDGEINFOSEDGE_LEFT {
        
        private float pRFDE1Field;
        
        private float aGTYPE1Field;
        
        private float tOL1Field;
        
        private float pRFDE2Field;
        
        private float aGTYPE2Field;
        
        private float tOL2Field;
        
        public float PRFDE1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.pRFDE1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.pRFDE1Field = value;
            }
        }
        
        public float AGTYPE1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.aGTYPE1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.aGTYPE1Field = value;
            }
        }
        
        /// <summary>
        /// TOL1 and TOL2 are plain floats, so 0.1 widens to 0.100000001490116 when read into a
        /// double.
        /// </summary>
        public float TOL1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.tOL1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.tOL1Field = value;
            }
        }
        
        public float PRFDE2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.pRFDE2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.pRFDE2Field = value;
            }
        }
        
        /// <summary>
        /// As with AGTYPE1, any float is accepted without a check.
        /// </summary>
        public float AGTYPE2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.aGTYPE2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.aGTYPE2Field = value;
            }
        }
        
        public float TOL2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.tOL2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.tOL2Field = value;
            }
        }
    }
    
    /// <summary>
    /// The front side's record, again with the same six floats and no shared base with the back or
    /// left classes.
    /// </summary>
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true)]
    public class PARTEDGEINFOSEDGE_FRONT {
        
        /// <summary>
        /// Each of these six fields starts at 0 for a new object and for any element missing from
        /// the XML.
        /// </summary>
        private float pRFDE1Field;
        
        private float aGTYPE1Field;
        
        private float tOL1Field;
        
        private float pRFDE2Field;
        
        private float aGTYPE2Field;
        
        private float tOL2Field;
        
        public float PRFDE1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.pRFDE1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.pRFDE1Field = value;
            }
        }
        
        public float AGTYPE1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.aGTYPE1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.aGTYPE1Field = value;
            }
        }
        
        public float TOL1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.tOL1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.tOL1Field = value;
            }
        }
        
        public float PRFDE2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.pRFDE2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.pRFDE2Field = value;
            }
        }
        
        public float AGTYPE2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.aGTYPE2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.aGTYPE2Field = value;
            }
        }
        
        /// <summary>
        /// The last member of the front record; like every member here, it is a float element, not
        /// an attribute.
        /// </summary>
        public float TOL2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.tOL2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.tOL2Field = value;
            }
        }
    }
}
