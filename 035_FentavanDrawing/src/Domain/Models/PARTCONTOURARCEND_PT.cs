/*
 * Gives the end point of an arc as X, Y and Z floats written as attributes of the element. It has
 * the same shape as the arc's start, centre and OR points but is a type of its own, so values are
 * copied member by member.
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
    public class PARTCONTOURARCEND_PT {
        private float xField;

        private float yField;

        private float zField;

        [XmlAttributeAttribute()]
        public float X {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.xField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.xField = value;
            }
        }

        [XmlAttributeAttribute()]
        public float Y {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.yField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.yField = value;
            }
        }

        /// <summary>
        /// A missing Z attribute reads as 0, and since a float is always written, such a point
        /// comes back out as Z="0".
        /// </summary>
        [XmlAttributeAttribute()]
        public float Z {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.zField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.zField = value;
            }
        }
    }
}
