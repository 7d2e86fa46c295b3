/*
 * Stores one machining entry as XmlSerializer data: string and float settings, two Z values, and
 * three nested objects. TOOL is a PARTMACHININGITEMSMDR_VXTTOOL whose values become its own child
 * elements. SP and EP are PARTMACHININGITEMSMDR_VXTSP and PARTMACHININGITEMSMDR_VXTEP, which carry
 * X, Y and Z as attributes, for example <SP X="0" Y="5" Z="-2" />. Every other property is written
 * as a child element named after it. The class only holds values; it does not validate them or
 * relate them to each other.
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
	public class PARTMACHININGITEMSMDR_VXT
	{
		/// <summary>
		/// WORKGROUP, INFO1, INFO2 and MATRIX are strings and stay null if their elements are
		/// absent. MATRIX is kept as raw text, and nothing in this class parses it.
		/// </summary>
		private string workgroupField;

		private float filteredField;

		private float deField;

		/// <summary>
		/// Numeric elements must contain XML float text such as 12.5 in invariant form. Other text
		/// makes deserialization fail, and a missing element leaves the value at 0.
		/// </summary>
		private float diaField;

		private float machineclassField;

		private float wgtypeField;

		private string info1Field;

		private string info2Field;

		private float z1Field;

		private float z2Field;

		/// <summary>
		/// TOOL, SP and EP are null on a new instance and after reading XML that lacks their
		/// elements. Callers must check them before reading X, Y, Z or any tool value.
		/// </summary>
		private PARTMACHININGITEMSMDR_VXTTOOL toolField;

		private PARTMACHININGITEMSMDR_VXTSP spField;

		private PARTMACHININGITEMSMDR_VXTEP epField;

		private float offsetField;

		private float factorField;

		private string matrixField;

		public string WORKGROUP
		{
			// Accessors are marked NoInlining, so the JIT keeps each get and set as a separate
			// call.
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

		public PARTMACHININGITEMSMDR_VXTTOOL TOOL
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

		public PARTMACHININGITEMSMDR_VXTSP SP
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

		public PARTMACHININGITEMSMDR_VXTEP EP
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
