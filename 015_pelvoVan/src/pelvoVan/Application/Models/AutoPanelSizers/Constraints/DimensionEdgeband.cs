/*
 * Holds an edgeband's attributes as ten dimension objects. It mirrors the board model's code,
 * cost, description, supplier, decor and texture members, but has height and inventory length in
 * place of the board's width, density, stock and area members. Each property only reads or writes
 * its backing field, with no validation or conversion. The Json.NET and XML attributes let the
 * interface-typed members be serialized along with their concrete types.
 */
using System;

using System.Xml.Serialization;

#region Using Directives

using Newtonsoft.Json;

#endregion

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
	/// <summary>
	/// The fixed XmlType name keeps the serialized element name independent of the class name, and
	/// XmlInclude makes the type known to XmlSerializer.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(DimensionEdgeband))]
	[XmlType(TypeName = "DimensionEdgeband")]

	public class DimensionEdgeband:
		DimensionBase,
		Interfaces.IDimensionEdgeband
	{
		#region Fields

		/// <summary>
		/// Every field is null after construction; the parameterless constructor assigns nothing.
		/// </summary>
		private Interfaces.IDimensionUnitSystem height;
		private Interfaces.IDimensionUnitSystem inventoryLength;
		private Interfaces.IDimensionNumeric cost;
		private Interfaces.IDimensionAlpha materialCode;
		private Interfaces.IDimensionAlpha edgebandCode;
		private Interfaces.IDimensionAlpha description;
		private Interfaces.IDimensionAlpha supplier;
		private Interfaces.IDimensionAlpha decor;
		private Interfaces.IDimensionUnitSystem textureLength;
		private Interfaces.IDimensionUnitSystem textureWidth;
		#endregion

		#region Constructors
		public DimensionEdgeband()
		{
			
		}
		#endregion

		#region Properties
		/// <summary>
		/// Height uses the unit-system type like the board's measured values, so any unit handling
		/// lives in that dimension object rather than here.
		/// </summary>
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem Height
		{
			get
			{
				return this.height;
			}
			set
			{
				this.height = value;
			}
		}
		/// <summary>
		/// InventoryLength is stored separately from Height, and setting one never changes the
		/// other.
		/// </summary>
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem InventoryLength
		{
			get
			{
				return this.inventoryLength;
			}
			set
			{
				this.inventoryLength = value;
			}
		}
		/// <summary>
		/// Cost is the only numeric-typed member; assigning a unit-system dimension here will not
		/// compile.
		/// </summary>
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionNumeric Cost
		{
			get
			{
				return this.cost;
			}
			set
			{
				this.cost = value;
			}
		}
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionAlpha MaterialCode
		{
			get
			{
				return this.materialCode;
			}
			set
			{
				this.materialCode = value;
			}
		}
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionAlpha EdgebandCode
		{
			get
			{
				return this.edgebandCode;
			}
			set
			{
				this.edgebandCode = value;
			}
		}
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionAlpha Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionAlpha Supplier
		{
			get
			{
				return this.supplier;
			}
			set
			{
				this.supplier = value;
			}
		}
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionAlpha Decor
		{
			get
			{
				return this.decor;
			}
			set
			{
				this.decor = value;
			}
		}
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem TextureLength
		{
			get
			{
				return this.textureLength;
			}
			set
			{
				this.textureLength = value;
			}
		}
		/// <summary>
		/// Like every setter here, this one stores the given reference, including null, without
		/// checking it.
		/// </summary>
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem TextureWidth
		{
			get
			{
				return this.textureWidth;
			}
			set
			{
				this.textureWidth = value;
			}
		}
		#endregion
	}
}
