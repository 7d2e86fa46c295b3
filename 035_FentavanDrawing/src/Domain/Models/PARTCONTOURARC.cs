/*
 * Holds one arc of a part contour for XML reading and writing: the four point objects become child
 * elements, and DIR and ArcSize become attributes of the arc element. The radius sits apart in a
 * private field reached only through SetRadius and GetRadius, so XmlSerializer never touches it
 * and it reads as 0 after loading.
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
    public class PARTCONTOURARC {
        private PARTCONTOURARCSTART_PT start_PTField;

        private PARTCONTOURARCOR oRField;

        private PARTCONTOURARCCENTRE cENTREField;

        private PARTCONTOURARCEND_PT end_PTField;

        private string dIRField;

        private int arcSizeField;

        /// <summary>
        /// Double, while the point coordinates are float. Nothing here derives it from CENTRE or
        /// the end points, so it holds only what SetRadius last stored.
        /// </summary>
        private double g_radius;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetRadius(double rd)
        {
            this.g_radius = rd;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetRadius()
        {
            return this.g_radius;
        }

        /// <summary>
        /// Null until set. XmlSerializer leaves the element out when the property is null, and
        /// leaves the property null when the element is absent, so check each point before use.
        /// </summary>
        public PARTCONTOURARCSTART_PT START_PT {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.start_PTField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.start_PTField = value;
            }
        }

        public PARTCONTOURARCOR OR {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.oRField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.oRField = value;
            }
        }

        public PARTCONTOURARCCENTRE CENTRE {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.cENTREField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.cENTREField = value;
            }
        }

        public PARTCONTOURARCEND_PT END_PT {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.end_PTField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.end_PTField = value;
            }
        }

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

        /// <summary>
        /// An int value type, so it is always written, 0 included, and reads as 0 when the
        /// attribute is missing; no range is checked.
        /// </summary>
        [XmlAttributeAttribute()]
        public int ArcSize {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.arcSizeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.arcSizeField = value;
            }
        }
    }
}
