/*
 * Wraps one unit-system dimension named Parameter in a serializable object. Unlike the other
 * constraint models, it implements only its interface and does not derive from DimensionBase.
 */
using System;

using System.Xml.Serialization;

#region Using Directives

using Newtonsoft.Json;

#endregion

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
	[Serializable()]
	[XmlInclude(typeof(DimensionMachineParameter))]
	[XmlType(TypeName = "DimensionMachineParameter")]

	public class DimensionMachineParameter:
		Interfaces.IDimensionMachineParameter
	{
		#region Fields

		private Interfaces.IDimensionUnitSystem parameter;
		#endregion

		#region Constructors
		public DimensionMachineParameter()
		{
			
		}
		#endregion

		#region Properties
		/// <summary>
		/// The getter returns the same reference that was assigned, not a copy.
		/// </summary>
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem Parameter
		{
			get
			{
				return this.parameter;
			}
			set
			{
				this.parameter = value;
			}
		}
		#endregion
	}
}
