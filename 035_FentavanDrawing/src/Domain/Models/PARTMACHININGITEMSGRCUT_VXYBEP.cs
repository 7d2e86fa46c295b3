/*
 * Holds three floats that XmlSerializer reads and writes as the X, Y and Z attributes of the EP
 * element.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models;

[Serializable]
[XmlType(AnonymousType = true)]
[DesignerCategory("code")]
public class PARTMACHININGITEMSGRCUT_VXYBEP
{
	[XmlAttribute]
	public float X { get; set; }

	[XmlAttribute]
	public float Y { get; set; }

	[XmlAttribute]
	public float Z { get; set; }
}
