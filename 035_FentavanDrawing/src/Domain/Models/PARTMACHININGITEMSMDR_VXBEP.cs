/*
 * Holds one float point as the X, Y and Z attributes of a single XML element, for example X="10"
 * Y="2.5" Z="0". It has the same members as PARTMACHININGITEMSMDR_VXTEP but is a separate type.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
	[System.Xml.Serialization.XmlType(AnonymousType = true)]
	[DesignerCategory("code")]
	[Serializable]
	public class PARTMACHININGITEMSMDR_VXBEP
	{
		/// <summary>
		/// If an attribute is missing from the XML, its field keeps the default 0, so a missing
		/// coordinate reads the same as an explicit zero.
		/// </summary>
		private float xField;

		private float yField;

		private float zField;

		[System.Xml.Serialization.XmlAttribute]
		public float X
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return xField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				xField = value;
			}
		}

		[System.Xml.Serialization.XmlAttribute]
		public float Y
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return yField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				yField = value;
			}
		}

		[System.Xml.Serialization.XmlAttribute]
		public float Z
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return zField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				zField = value;
			}
		}
	}
}
