/*
 * Groups scalar values with SP, EP and TOOL child objects, which XmlSerializer fills from nested
 * elements of those names.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models;

[Serializable]
[XmlType(AnonymousType = true)]
[DesignerCategory("code")]
public class PARTMACHININGITEMSGRCUT_VXYB
{
	public string Uid { get; set; }

	public string WORKGROUP { get; set; }

	public float FILTERED { get; set; }

	/// <summary>
	/// Stays null if the SP element is absent, and the same holds for EP and TOOL.
	/// </summary>
	public PARTMACHININGITEMSGRCUT_VXYBSP SP { get; set; }

	public PARTMACHININGITEMSGRCUT_VXYBEP EP { get; set; }

	public float WI { get; set; }

	public float DE { get; set; }

	public string PRF { get; set; }

	public float RMODE { get; set; }

	public PARTMACHININGITEMSGRCUT_VXYBTOOL TOOL { get; set; }
}
