/*
 * Holds the X, Y, Z triple from the attributes of a GRCUT_VXT cut's EP element; each missing
 * attribute leaves 0.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System;

namespace Fentavan.Drawing.Domain.Models
{
	[SerializableAttribute()]
	[XmlTypeAttribute(AnonymousType = true)]
	[DesignerCategory("code")]
	public class PARTMACHININGITEMSGRCUT_VXTEP {
		
		private float xField;
		
		private float yField;
		
		private float zField;
		
		/// <summary>
		/// Attributes are parsed culture-invariantly: X="120.5" gives 120.5, while X="120,5" makes
		/// the whole read fail instead of giving a wrong number.
		/// </summary>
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
