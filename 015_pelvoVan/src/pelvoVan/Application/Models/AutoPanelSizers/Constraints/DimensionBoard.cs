/*
 * Holds a board's attributes as fourteen dimension objects, each kept in a private field and
 * exposed unchanged through a get/set property. Callers read and replace whole dimension objects
 * rather than raw numbers or strings. No step validates, copies or links the values, and every
 * field stays null until assigned. XML and Json.NET attributes on the class and each property let
 * an instance whose members are typed only by interfaces be written and read with concrete types.
 */
using System;

using System.Xml.Serialization;

#region Using Directives

using Newtonsoft.Json;

#endregion

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
	/// <summary>
	/// XmlType fixes the XML name to DimensionBoard, so the element name does not follow a rename
	/// of the class. Serializable marks it for formatter-based serialization, which also needs the
	/// runtime type of every non-null field to be serializable.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(DimensionBoard))]
	[XmlType(TypeName = "DimensionBoard")]

	public class DimensionBoard:
		DimensionBase,
		Interfaces.IDimensionBoard
	{
		#region Fields

		/// <summary>
		/// Measured quantities use the unit-system type, codes and text use the alpha type, and
		/// only cost uses the numeric type.
		/// </summary>
		private Interfaces.IDimensionUnitSystem width;
		private Interfaces.IDimensionNumeric cost;
		private Interfaces.IDimensionAlpha materialCode;
		private Interfaces.IDimensionAlpha boardCode;
		private Interfaces.IDimensionUnitSystem density;
		private Interfaces.IDimensionAlpha description;
		private Interfaces.IDimensionAlpha supplier;
		private Interfaces.IDimensionAlpha decor;
		private Interfaces.IDimensionUnitSystem available;
		private Interfaces.IDimensionUnitSystem allocated;
		private Interfaces.IDimensionUnitSystem noOfStorageMinimum;
		private Interfaces.IDimensionUnitSystem totalArea;
		private Interfaces.IDimensionUnitSystem textureLength;
		private Interfaces.IDimensionUnitSystem textureWidth;
		#endregion

		#region Constructors
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor, so adding required arguments
		/// would break XML deserialization; it leaves every dimension null.
		/// </summary>
		public DimensionBoard()
		{
			
		}
		#endregion

		#region Properties
		/// <summary>
		/// TypeNameHandling.Auto makes Json.NET write a $type entry whenever the stored type
		/// differs from the declared interface, which is true for any non-null value, and read it
		/// back to choose the concrete class. The same attribute pair appears on every property
		/// below.
		/// </summary>
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem Width
		{
			get
			{
				return this.width;
			}
			set
			{
				this.width = value;
			}
		}
		/// <summary>
		/// A value for Cost must implement IDimensionNumeric, not IDimensionUnitSystem.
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
		public Interfaces.IDimensionAlpha BoardCode
		{
			get
			{
				return this.boardCode;
			}
			set
			{
				this.boardCode = value;
			}
		}
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem Density
		{
			get
			{
				return this.density;
			}
			set
			{
				this.density = value;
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
		/// <summary>
		/// Available and Allocated are independent, and setting one neither adjusts nor bounds the
		/// other.
		/// </summary>
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem Available
		{
			get
			{
				return this.available;
			}
			set
			{
				this.available = value;
			}
		}
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem Allocated
		{
			get
			{
				return this.allocated;
			}
			set
			{
				this.allocated = value;
			}
		}
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem NoOfStorageMinimum
		{
			get
			{
				return this.noOfStorageMinimum;
			}
			set
			{
				this.noOfStorageMinimum = value;
			}
		}
		[JsonProperty(TypeNameHandling = TypeNameHandling.Auto)]
		[XmlElement(Type = typeof(DimensionBase))]
		public Interfaces.IDimensionUnitSystem TotalArea
		{
			get
			{
				return this.totalArea;
			}
			set
			{
				this.totalArea = value;
			}
		}
		/// <summary>
		/// Texture sizes are stored apart from Width, so changing Width leaves them untouched.
		/// </summary>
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
