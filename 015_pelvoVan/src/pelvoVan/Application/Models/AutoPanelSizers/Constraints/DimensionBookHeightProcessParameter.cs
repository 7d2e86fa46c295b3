/*
 * Carries three book-height settings, a saw blade projection deduction, a maximum and a limited
 * book height, each a unit-system dimension held in a private field behind a plain get/set
 * property. No calculation relates the three values here, and each one starts null and is
 * serialized on its own.
 */
using System;

using System.Xml.Serialization;

#region Using Directives

using Newtonsoft.Json;

#endregion

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
	[Serializable()]
	[XmlInclude(typeof(DimensionBookHeightProcessParameter))]
	[XmlType(TypeName = "DimensionBookHeightProcessParameter")]

	public class DimensionBookHeightProcessParameter:
		DimensionBase,
		Interfaces.IDimensionBookHeightProcessParameter
	{
		#region Fields

		private Interfaces.IDimensionUnitSystem maximumSawBladeProjectionDeduction;
		private Interfaces.IDimensionUnitSystem maximumBookHeight;
		private Interfaces.IDimensionUnitSystem limitedBookHeight;
		#endregion

		#region Constructors
		/// <summary>
		/// XmlSerializer requires this public parameterless constructor, which leaves all three
		/// dimensions null.
		/// </summary>
		public DimensionBookHeightProcessParameter()
		{
			
		}
		#endregion

		#region Properties
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem MaximumSawBladeProjectionDeduction
		{
			get
			{
				return this.maximumSawBladeProjectionDeduction;
			}
			set
			{
				this.maximumSawBladeProjectionDeduction = value;
			}
		}
		/// <summary>
		/// Setting the maximum neither clamps the limited height nor applies the deduction; each
		/// setter writes only its own field.
		/// </summary>
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem MaximumBookHeight
		{
			get
			{
				return this.maximumBookHeight;
			}
			set
			{
				this.maximumBookHeight = value;
			}
		}
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem LimitedBookHeight
		{
			get
			{
				return this.limitedBookHeight;
			}
			set
			{
				this.limitedBookHeight = value;
			}
		}
		#endregion
	}
}
