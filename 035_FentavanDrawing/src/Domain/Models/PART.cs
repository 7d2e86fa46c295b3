/*
 * Maps one part's XML record onto objects for XmlSerializer: a PART root element holding header,
 * work group, edge info, machining item and contour children, each backed by a private field. Two
 * more members, an edge-name list and an integer grain, carry no XML attributes, so XmlSerializer
 * also writes and reads them as ordinary elements named EDGES and Grain.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// The root element is PART in no namespace, and AnonymousType keeps the type from being named
    /// in a generated schema.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class PART
    {
        private PARTHEADER hEADERField;

        private PARTWGOBJ[] wORKGROUPSField;

        private PARTEDGEINFOS eDGEINFOSField;

        private PARTMACHININGITEMS mACHININGITEMSField;

        private PARTCONTOUR cONTOURField;

        /// <summary>
        /// Starts as an empty list, so a newly built PART never returns null from EDGES unless the
        /// setter is given null.
        /// </summary>
        private List<string> edges = new List<string>();

        private int grain;

        public PARTHEADER HEADER {
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.hEADERField;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.hEADERField = value;
            }
        }

        /// <summary>
        /// Serialized as a WORKGROUPS wrapper element with one WGOBJ child per array entry; reading
        /// XML with no WORKGROUPS element leaves the array null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("WGOBJ", IsNullable = false)]
        public PARTWGOBJ[] WORKGROUPS {
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.wORKGROUPSField;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.wORKGROUPSField = value;
            }
        }

        public PARTEDGEINFOS EDGEINFOS {
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.eDGEINFOSField;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.eDGEINFOSField = value;
            }
        }

        public PARTMACHININGITEMS MACHININGITEMS {
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.mACHININGITEMSField;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.mACHININGITEMSField = value;
            }
        }

        public PARTCONTOUR CONTOUR {
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.cONTOURField;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cONTOURField = value;
            }
        }

        /// <summary>
        /// Holds edge names as strings; with no item attribute, each entry is written as a child
        /// element named string inside EDGES.
        /// </summary>
        public List<string> EDGES {
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return edges;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                edges = value;
            }
        }

        /// <summary>
        /// Plain integer that defaults to 0 and accepts any value; nothing here checks a range.
        /// </summary>
        public int Grain {
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.grain;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.grain = value;
            }
        }
    }
}
