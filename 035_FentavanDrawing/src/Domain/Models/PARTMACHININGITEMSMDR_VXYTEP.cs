/*
 * Holds an X, Y, Z triple taken from its element's three attributes, each 0 when the attribute is
 * absent.
 */
using Fentavan.Drawing;
using System.ComponentModel;
using System.Timers;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Fentavan.Drawing.Domain.Models
{
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public class PARTMACHININGITEMSMDR_VXYTEP {
	
		private float xField;
	
		private float yField;
	
		private float zField;
	
		/// <summary>
		/// Writing always emits all three attributes, so a point read with a missing Y is written
		/// back with Y="0".
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public float X {
			get {
				return this.xField;
			}
			set {
				this.xField = value;
			}
		}
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public float Y {
			get {
				return this.yField;
			}
			set {
				this.yField = value;
			}
		}
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public float Z {
			get {
				return this.zField;
			}
			set {
				this.zField = value;
			}
		}
	}
}
