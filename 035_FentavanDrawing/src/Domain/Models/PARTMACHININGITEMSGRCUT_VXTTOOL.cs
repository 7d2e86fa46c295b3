/*
 * Carries one tool's settings as plain properties for XmlSerializer. Each property is written and
 * read as a child element named exactly like it, with floats in culture-invariant form such as
 * 12.5.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models;

[Serializable]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class PARTMACHININGITEMSGRCUT_VXTTOOL
{
	public string ID { get; set; }

	public string NAME { get; set; }

	/// <summary>
	/// Typed as string, so any text loads, unlike the float TOOLTYPE in
	/// PARTMACHININGITEMSGRCUT_VXYBTOOL.
	/// </summary>
	public string TOOLTYPE { get; set; }

	/// <summary>
	/// A float element missing from the XML stays 0, and non-numeric text makes deserialization
	/// fail.
	/// </summary>
	public float THICKNESS { get; set; }

	public float DIA { get; set; }

	public float SAW_CHANGE_CID_SW_DIA { get; set; }

	public float ANGLE { get; set; }

	public float OPTIMIZATION { get; set; }

	public float RK { get; set; }

	public string NAME_BOT { get; set; }

	public float IMODE { get; set; }

	public float RMODE { get; set; }

	public float SDE { get; set; }

	public float TDE { get; set; }

	public float SPEEDS { get; set; }

	public float SPEEDC { get; set; }

	public float VF1 { get; set; }

	public float VF2 { get; set; }

	public float VFS { get; set; }

	public float ROTATION { get; set; }

	public float SAW_MEASURED_FROM { get; set; }

	public float OVERLAP { get; set; }

	public float ZUSTELLUNG_PROZ { get; set; }
}
