/*
 * Stores the tool record that VYB nests under its TOOL element, with every value read from a child
 * element named after its property. Most members are floats, including ID and TOOLNUMBER, while
 * NAME and DRILLGROUP are strings. The class does no lookups or validation, so a missing element
 * simply leaves 0 or null.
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
	public class PARTMACHININGITEMSMDR_VYBTOOL
	{
		private float idField;

		private float toolnumberField;

		private float toolnamedrillField;

		private string nameField;

		private float speedField;

		private float vf1Field;

		private float vf2Field;

		private float vf3Field;

		private float vf4Field;

		private float defaulttoolField;

		private float tooltypeField;

		private float drillChipsetField;

		private string drillgroupField;

		/// <summary>
		/// Because ID is a float, whole numbers are exact only up to 16,777,216. An element holding
		/// 16777217 comes back as 16777216, and the same limit applies to TOOLNUMBER and the other
		/// float members.
		/// </summary>
		public float ID
		{
			// NoInlining stops the JIT from inlining these accessors. The serializer still reaches
			// them through the public getter and setter.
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

		/// <summary>
		/// A null NAME is left out when written, so an empty string and a missing element do not
		/// round-trip alike: the first comes back empty, the second comes back null.
		/// </summary>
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

		/// <summary>
		/// VF1 to VF4 are four independent floats, and nothing here ties them to SPEED or to each
		/// other.
		/// </summary>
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

		/// <summary>
		/// The element is named DRILL_CHIPSET after the property, not after the drillChipsetField
		/// backing field. Field names matter only to [Serializable] runtime serialization, where
		/// renaming a field breaks reading data stored earlier.
		/// </summary>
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
