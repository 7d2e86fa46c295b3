/*
 * Mirrors VYB member for member, with the same sixteen element names in the same order, but nests
 * the VYTTOOL, VYTSP and VYTEP types under TOOL, SP and EP. XmlSerializer creates it through the
 * implicit constructor and fills each property from the child element of the same name. Every
 * accessor is marked NoInlining and only stores or returns its field. A change to one class's
 * element names does not carry over to the other.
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
	public class PARTMACHININGITEMSMDR_VYT
	{
		/// <summary>
		/// The serialized name comes from WORKGROUP, not from this lower-case field. Renaming the
		/// field is therefore invisible to XML, but it breaks [Serializable] runtime data that
		/// stored the field.
		/// </summary>
		private string workgroupField;

		private float filteredField;

		private float deField;

		private float diaField;

		private float machineclassField;

		private float wgtypeField;

		private string info1Field;

		private string info2Field;

		/// <summary>
		/// Z1 and Z2 are separate floats with no ordering enforced, so Z1 may be greater than,
		/// equal to or less than Z2.
		/// </summary>
		private float z1Field;

		private float z2Field;

		/// <summary>
		/// The three nested members stay null when their elements are absent, so code reading TOOL,
		/// SP or EP must check for null first.
		/// </summary>
		private PARTMACHININGITEMSMDR_VYTTOOL toolField;

		private PARTMACHININGITEMSMDR_VYTSP spField;

		private PARTMACHININGITEMSMDR_VYTEP epField;

		private float offsetField;

		private float factorField;

		private string matrixField;

		public string WORKGROUP
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return workgroupField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				workgroupField = value;
			}
		}

		public float FILTERED
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return filteredField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				filteredField = value;
			}
		}

		public float DE
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return deField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				deField = value;
			}
		}

		public float DIA
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return diaField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				diaField = value;
			}
		}

		public float MACHINECLASS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return machineclassField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				machineclassField = value;
			}
		}

		public float WGTYPE
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return wgtypeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				wgtypeField = value;
			}
		}

		public string INFO1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return info1Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				info1Field = value;
			}
		}

		public string INFO2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return info2Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				info2Field = value;
			}
		}

		public float Z1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return z1Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				z1Field = value;
			}
		}

		public float Z2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return z2Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				z2Field = value;
			}
		}

		public PARTMACHININGITEMSMDR_VYTTOOL TOOL
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return toolField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				toolField = value;
			}
		}

		public PARTMACHININGITEMSMDR_VYTSP SP
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return spField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				spField = value;
			}
		}

		public PARTMACHININGITEMSMDR_VYTEP EP
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return epField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				epField = value;
			}
		}

		/// <summary>
		/// OFFSET and FACTOR are stored as read. Nothing here applies one to the other or to the
		/// points; for example, a FACTOR of 0 is kept as 0.
		/// </summary>
		public float OFFSET
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return offsetField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				offsetField = value;
			}
		}

		public float FACTOR
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return factorField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				factorField = value;
			}
		}

		/// <summary>
		/// MATRIX keeps raw text. A null value writes no element, while an empty string writes an
		/// empty MATRIX element.
		/// </summary>
		public string MATRIX
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return matrixField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				matrixField = value;
			}
		}
	}
}
