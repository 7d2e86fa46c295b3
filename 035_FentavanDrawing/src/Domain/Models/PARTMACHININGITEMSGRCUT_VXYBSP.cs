/*
 * Mirrors the EP type as the X, Y and Z attributes of the SP element, and an absent attribute
 * leaves its value 0.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models;

[Serializable]
[XmlType(AnonymousType = true)]
[DesignerCategory("code")]
public class PARTMACHININGITEMSGRCUT_VXYBSP
{
	[XmlAttribute]
	public float X { get; set; }

	[XmlAttribute]
	public float Y { get; set; }

	[XmlAttribute]
	public float Z { get; set; }
}
