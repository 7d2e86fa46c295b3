/*
 * Holds one straight segment of a part contour for XML reading and writing: the start point, OR
 * point and end point become child elements, and DIR becomes an attribute of the line element.
 * Unlike the arc, it has no centre, radius or ArcSize. Its point classes are separate from the
 * arc's even though their members match.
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
    public class PARTCONTOURLINE {
        private PARTCONTOURLINESTART_PT start_PTField;

        private PARTCONTOURLINEOR oRField;

        private PARTCONTOURLINEEND_PT end_PTField;

        private string dIRField;

        /// <summary>
        /// Null until set or read. An absent element leaves it null, so check it before reading X,
        /// Y or Z.
        /// </summary>
        public PARTCONTOURLINESTART_PT START_PT {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.start_PTField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.start_PTField = value;
            }
        }

        public PARTCONTOURLINEOR OR {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.oRField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.oRField = value;
            }
        }

        public PARTCONTOURLINEEND_PT END_PT {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.end_PTField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.end_PTField = value;
            }
        }

        /// <summary>
        /// The string's value is not checked; it is null when the attribute is missing, and a null
        /// value is left out on writing.
        /// </summary>
        [XmlAttributeAttribute()]
        public string DIR {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.dIRField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.dIRField = value;
            }
        }
    }
}
