/*
 * Holds the tool record stored in PARTMACHININGITEMSMDR_VXT.TOOL. XmlSerializer writes each
 * property as a child element of TOOL named after it, for example <VF1>3000</VF1>. Eleven members
 * are floats and two, NAME and DRILLGROUP, are strings. Values pass through unchanged, with no
 * validation or unit conversion. It shares its member list with PARTMACHININGITEMSMDR_VXBTOOL, but
 * the types are unrelated, so values must be copied member by member between them.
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
	public class PARTMACHININGITEMSMDR_VXTTOOL
	{
		/// <summary>
		/// ID and TOOLNUMBER are kept as floats, which store whole numbers exactly only up to
		/// 16,777,216; 16,777,217 would come back as 16,777,216.
		/// </summary>
		private float idField;

		private float toolnumberField;

		private float toolnamedrillField;

		/// <summary>
		/// NAME and DRILLGROUP are null when their elements are missing, while the float members
		/// default to 0, so a missing number looks the same as 0.
		/// </summary>
		private string nameField;

		private float speedField;

		private float vf1Field;

		private float vf2Field;

		private float vf3Field;

		private float vf4Field;

		private float defaulttoolField;

		private float tooltypeField;

		/// <summary>
		/// Element text for any float member must be invariant XML float form, such as 0.75; text
		/// that does not parse makes the whole read fail.
		/// </summary>
		private float drillChipsetField;

		private string drillgroupField;

		public float ID
		{
			// The NoInlining attribute on every accessor keeps each get and set as a real call to
			// the JIT; it does not change the values being read or written.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return idField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				idField = value;
			}
		}

		public float TOOLNUMBER
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return toolnumberField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				toolnumberField = value;
			}
		}

		public float TOOLNAMEDRILL
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return toolnamedrillField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				toolnamedrillField = value;
			}
		}

		public string NAME
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return nameField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				nameField = value;
			}
		}

		public float SPEED
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return speedField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				speedField = value;
			}
		}

		public float VF1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return vf1Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				vf1Field = value;
			}
		}

		public float VF2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return vf2Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				vf2Field = value;
			}
		}

		public float VF3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return vf3Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				vf3Field = value;
			}
		}

		public float VF4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return vf4Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				vf4Field = value;
			}
		}

		public float DEFAULTTOOL
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return defaulttoolField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				defaulttoolField = value;
			}
		}

		public float TOOLTYPE
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return tooltypeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				tooltypeField = value;
			}
		}

		public float DRILL_CHIPSET
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return drillChipsetField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				drillChipsetField = value;
			}
		}

		public string DRILLGROUP
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return drillgroupField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				drillgroupField = value;
			}
		}
	}
}
