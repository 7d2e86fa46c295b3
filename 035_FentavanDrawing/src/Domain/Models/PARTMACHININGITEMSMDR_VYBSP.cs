/*
 * Holds the start point that VYB exposes as SP, as X, Y and Z attributes of that one element, for
 * example X="100" Y="0" Z="-5". The accessors only store and return the float, so whatever the
 * serializer parses, including INF or NaN, is kept as given. A missing attribute yields 0.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System;

namespace Fentavan.Drawing.Domain.Models
{
	[System.Xml.Serialization.XmlType(AnonymousType = true)]
	[DesignerCategory("code")]
	[Serializable]
	public class PARTMACHININGITEMSMDR_VYBSP
	{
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
