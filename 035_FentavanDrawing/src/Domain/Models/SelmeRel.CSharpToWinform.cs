/*
 * Defines the object model that XmlSerializer maps to and from a project panel XML document: a
 * panel element with attributes, a wrapped list of machining operations, and an edge group.
 * RootProjectPanel holds one EdgeGroup and a Machines array, each RootProjectPanelMachining holds
 * a Lines array of RootProjectPanelMachiningLine points, and RootProjectPanelEdgeGroup holds
 * repeated Edge children. Every property only reads or writes its private backing field with no
 * checks, so all validation and conversion happen in the code that fills or consumes these
 * objects. Optional numeric attributes on machinings travel with paired Specified flags that the
 * serializer both reads and sets.
 */
namespace Fentavan.Drawing.Domain.Models
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;

			/// <summary>
			/// Holds one panel: most scalar data are XML attributes, while Machines and EdgeGroup
			/// become child elements. AnonymousType keeps the class from becoming a named schema
			/// type, so it is described inline under whatever element refers to it. XmlSerializer
			/// needs a public parameterless constructor and public read/write members, so keep the
			/// implicit constructor and the public setters.
			/// </summary>
			[Serializable()]
			[DesignerCategory("code")]
			[XmlType(AnonymousType = true)]
			public class RootProjectPanel
			{
				/// <summary>
				/// Backing store for Machines; it stays null until the serializer or a caller
				/// assigns an array, so readers of Machines must handle null as well as an empty
				/// array.
				/// </summary>
				private RootProjectPanelMachining[] machinesField;

				private RootProjectPanelEdgeGroup edgeGroupField;

				private string isProduceField;

				/// <summary>
				/// Numeric attributes like this one are value types with no Specified partner, so
				/// they are always written, and a document that omits them yields 0 after reading.
				/// </summary>
				private float thicknessField;

				private string idField;

				private string nameField;

				private string materialField;

				/// <summary>
				/// Type is parsed as a float, so an attribute such as Type="2" reads as 2.0, and a
				/// non-numeric value makes deserialization fail with InvalidOperationException.
				/// </summary>
				private float typeField;

				private float lengthField;

				private float widthField;

				private float machiningPointField;

				private string grainField;

				private string batchNoField;

				private string orderNoField;

				private string ebl1Field;

				private string ebl2Field;

				private string ebw1Field;

				private string ebw2Field;

				private string cutLengthField;

				private string cutWidthField;

				private string designerField;

				private string clerkField;

				private string face6IDField;

				private string hasHorizontalHoleField;

				private string deliveryDateField;

				private string dealerField;

				private string productionNameField;

				/// <summary>
				/// XmlArrayItem gives a wrapper element named after the property with one Machining
				/// child per item: two items serialize as &lt;Machines&gt;&lt;Machining
				/// .../&gt;&lt;Machining .../&gt;&lt;/Machines&gt;. A null array writes no wrapper
				/// at all.
				/// </summary>
				[XmlArrayItem("Machining", IsNullable = false)]
				public RootProjectPanelMachining[] Machines
				{
					// NoInlining stops the JIT from inlining this accessor, so every read and
					// write of the property stays a real method call; the same attribute sits on
					// each accessor in the file.
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return machinesField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						machinesField = value;
					}
				}

				/// <summary>
				/// With no XML attribute, EdgeGroup maps to a child element named EdgeGroup; a null
				/// value writes nothing, and a missing element leaves it null after reading.
				/// </summary>
				public RootProjectPanelEdgeGroup EdgeGroup
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return edgeGroupField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						edgeGroupField = value;
					}
				}

				/// <summary>
				/// IsProduce is kept as the raw attribute text rather than parsed to bool, so no
				/// value is rejected here and its meaning is left to the caller.
				/// </summary>
				[XmlAttribute]
				public string IsProduce
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return isProduceField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						isProduceField = value;
					}
				}

				/// <summary>
				/// Floats are read and written with XmlConvert's culture-invariant format, so 18.5
				/// is written as 18.5 even where the user's locale uses a decimal comma.
				/// </summary>
				[XmlAttribute]
				public float Thickness
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return thicknessField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						thicknessField = value;
					}
				}

				/// <summary>
				/// The panel ID is a string, while RootProjectPanelMachining.ID is a float; values
				/// moved between the two need explicit conversion.
				/// </summary>
				[XmlAttribute]
				public string ID
				{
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

				[XmlAttribute]
				public string Name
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

				[XmlAttribute]
				public string Material
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return materialField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						materialField = value;
					}
				}

				[XmlAttribute]
				public float Type
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return typeField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						typeField = value;
					}
				}

				[XmlAttribute]
				public float Length
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return lengthField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						lengthField = value;
					}
				}

				[XmlAttribute]
				public float Width
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return widthField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						widthField = value;
					}
				}

				[XmlAttribute]
				public float MachiningPoint
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return machiningPointField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						machiningPointField = value;
					}
				}

				[XmlAttribute]
				public string Grain
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return grainField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						grainField = value;
					}
				}

				[XmlAttribute]
				public string BatchNo
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return batchNoField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						batchNoField = value;
					}
				}

				[XmlAttribute]
				public string OrderNo
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return orderNoField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						orderNoField = value;
					}
				}

				/// <summary>
				/// The four EB attributes are strings, so a null value drops the attribute from the
				/// output and an absent attribute reads back as null.
				/// </summary>
				[XmlAttribute]
				public string EBL1
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ebl1Field;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						ebl1Field = value;
					}
				}

				[XmlAttribute]
				public string EBL2
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ebl2Field;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						ebl2Field = value;
					}
				}

				[XmlAttribute]
				public string EBW1
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ebw1Field;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						ebw1Field = value;
					}
				}

				[XmlAttribute]
				public string EBW2
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ebw2Field;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						ebw2Field = value;
					}
				}

				/// <summary>
				/// CutLength and CutWidth are text, while Length and Width are floats; code that
				/// compares them must parse these strings itself.
				/// </summary>
				[XmlAttribute]
				public string CutLength
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return cutLengthField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						cutLengthField = value;
					}
				}

				[XmlAttribute]
				public string CutWidth
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return cutWidthField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						cutWidthField = value;
					}
				}

				[XmlAttribute]
				public string Designer
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return designerField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						designerField = value;
					}
				}

				[XmlAttribute]
				public string DeliveryDate
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return deliveryDateField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						deliveryDateField = value;
					}
				}

				[XmlAttribute]
				public string Dealer
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return dealerField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						dealerField = value;
					}
				}

				[XmlAttribute]
				public string ProductionName
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return productionNameField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						productionNameField = value;
					}
				}

				/// <summary>
				/// The lower-case property name becomes the attribute name clerk verbatim, because
				/// XmlAttribute gives no explicit name; renaming the property would change the
				/// document format, and the same holds for every attribute in the file.
				/// </summary>
				[XmlAttribute]
				public string clerk
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return clerkField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						clerkField = value;
					}
				}

				[XmlAttribute]
				public string Face6ID
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return face6IDField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						face6IDField = value;
					}
				}

				[XmlAttribute]
				public string HasHorizontalHole
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return hasHorizontalHoleField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						hasHorizontalHoleField = value;
					}
				}
			}
		
			/// <summary>
			/// One machining operation on the panel. Diameter, Z, Width, EndX, EndY and
			/// EdgeABThickness each pair with an XmlIgnore bool that XmlSerializer treats as its
			/// Specified flag, while the other floats have no flag and are always present.
			/// </summary>
			[Serializable()]
			[DesignerCategory("code")]
			[XmlType(AnonymousType = true)]
			public class RootProjectPanelMachining
			{
				/// <summary>
				/// Lines is null until it is assigned; a machining whose element has no Lines child
				/// keeps it null.
				/// </summary>
				private RootProjectPanelMachiningLine[] linesField;

				private float idField;

				private float typeField;

				private float isGenCodeField;

				private float faceField;

				private float xField;

				private float yField;

				private float diameterField;

				/// <summary>
				/// Pairs with diameterField: when false, the serializer omits the Diameter
				/// attribute, and on reading it is set true only if the attribute was present.
				/// </summary>
				private bool diameterSpecifiedField;

				private float depthField;

				private float zField;

				private bool zSpecifiedField;

				private float widthField;

				private bool widthSpecifiedField;

				private string toolNameField;

				private string toolOffsetField;

				private float endXField;

				private bool endXSpecifiedField;

				private float endYField;

				private bool endYSpecifiedField;

				private float edgeABThicknessField;

				private bool edgeABThicknessSpecifiedField;

				/// <summary>
				/// Serializes as &lt;Lines&gt; holding one &lt;Line&gt; per point, so two entries
				/// give &lt;Lines&gt;&lt;Line .../&gt;&lt;Line .../&gt;&lt;/Lines&gt;.
				/// </summary>
				[XmlArrayItem("Line", IsNullable = false)]
				public RootProjectPanelMachiningLine[] Lines
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return linesField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						linesField = value;
					}
				}

				/// <summary>
				/// This ID is a float, so an identifier written as 3 reads back as 3.0, and text
				/// that does not parse aborts deserialization.
				/// </summary>
				[XmlAttribute]
				public float ID
				{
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

				[XmlAttribute]
				public float Type
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return typeField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						typeField = value;
					}
				}

				[XmlAttribute]
				public float IsGenCode
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return isGenCodeField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						isGenCodeField = value;
					}
				}

				[XmlAttribute]
				public float Face
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return faceField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						faceField = value;
					}
				}

				[XmlAttribute]
				public float X
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return xField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						xField = value;
					}
				}

				[XmlAttribute]
				public float Y
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return yField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						yField = value;
					}
				}

				/// <summary>
				/// Setting Diameter alone does not write it. With DiameterSpecified false,
				/// Diameter=8 produces no attribute; set Diameter=8 and DiameterSpecified=true
				/// together to emit Diameter="8".
				/// </summary>
				[XmlAttribute]
				public float Diameter
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return diameterField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						diameterField = value;
					}
				}

				/// <summary>
				/// XmlIgnore keeps the flag itself out of the XML. The serializer still uses it
				/// because its name is the Diameter property name plus the Specified suffix.
				/// </summary>
				[XmlIgnore]
				public bool DiameterSpecified
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return diameterSpecifiedField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						diameterSpecifiedField = value;
					}
				}

				/// <summary>
				/// Depth has no Specified partner, so unlike Diameter it is always written, as 0
				/// when it was never set.
				/// </summary>
				[XmlAttribute]
				public float Depth
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return depthField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						depthField = value;
					}
				}

				/// <summary>
				/// Z follows the same pattern as Diameter: set the value and ZSpecified together.
				/// After reading, ZSpecified tells whether a 0 came from the document or is only
				/// the default.
				/// </summary>
				[XmlAttribute]
				public float Z
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return zField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						zField = value;
					}
				}

				[XmlIgnore]
				public bool ZSpecified
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return zSpecifiedField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						zSpecifiedField = value;
					}
				}

				[XmlAttribute]
				public float Width
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return widthField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						widthField = value;
					}
				}

				[XmlIgnore]
				public bool WidthSpecified
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return widthSpecifiedField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						widthSpecifiedField = value;
					}
				}

				/// <summary>
				/// ToolName and ToolOffset are strings, so they are omitted when null instead of
				/// being governed by a Specified flag.
				/// </summary>
				[XmlAttribute]
				public string ToolName
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return toolNameField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						toolNameField = value;
					}
				}

				[XmlAttribute]
				public string ToolOffset
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return toolOffsetField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						toolOffsetField = value;
					}
				}

				/// <summary>
				/// EndX and EndY each have their own flag, so a document may carry one without the
				/// other and each must be checked on its own.
				/// </summary>
				[XmlAttribute]
				public float EndX
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return endXField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						endXField = value;
					}
				}

				[XmlIgnore]
				public bool EndXSpecified
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return endXSpecifiedField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						endXSpecifiedField = value;
					}
				}

				[XmlAttribute]
				public float EndY
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return endYField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						endYField = value;
					}
				}

				[XmlIgnore]
				public bool EndYSpecified
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return endYSpecifiedField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						endYSpecifiedField = value;
					}
				}

				[XmlAttribute]
				public float EdgeABThickness
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return edgeABThicknessField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						edgeABThicknessField = value;
					}
				}

				/// <summary>
				/// Another optional float attribute needs the same pairing: a public bool named
				/// after the property plus Specified, marked XmlIgnore.
				/// </summary>
				[XmlIgnore]
				public bool EdgeABThicknessSpecified
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return edgeABThicknessSpecifiedField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						edgeABThicknessSpecifiedField = value;
					}
				}
			}
		

			/// <summary>
			/// One point in a machining's Lines list. None of its four floats has a Specified flag,
			/// so each is always written and defaults to 0 when it is missing on input.
			/// </summary>
			[Serializable()]
			[DesignerCategory("code")]
			[XmlType(AnonymousType = true)]
			public class RootProjectPanelMachiningLine
			{
				private float lineIDField;

				private float endXField;

				private float endYField;

				private float angleField;

				[XmlAttribute]
				public float LineID
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return lineIDField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						lineIDField = value;
					}
				}

				[XmlAttribute]
				public float EndX
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return endXField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						endXField = value;
					}
				}

				[XmlAttribute]
				public float EndY
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return endYField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						endYField = value;
					}
				}

				/// <summary>
				/// Angle is stored exactly as read; no unit conversion or normalization happens
				/// here.
				/// </summary>
				[XmlAttribute]
				public float Angle
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return angleField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						angleField = value;
					}
				}
			}
			
		
			/// <summary>
			/// Unlike Machines and Lines, the Edge array uses XmlElement, so its items are written
			/// as repeated sibling &lt;Edge&gt; elements directly inside the group, with no wrapper
			/// element.
			/// </summary>
			[Serializable]
			[XmlType(AnonymousType = true)]
			[DesignerCategory("code")]
			public class RootProjectPanelEdgeGroup
			{
				private RootProjectPanelEdgeGroupEdge[] edgeField;

				private float x1Field;

				private float y1Field;

				/// <summary>
				/// Three edges produce three consecutive &lt;Edge&gt; children of the group
				/// element, and on reading, all such siblings are gathered back into this array.
				/// </summary>
				[XmlElement("Edge")]
				public RootProjectPanelEdgeGroupEdge[] Edge
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return edgeField;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						edgeField = value;
					}
				}

				/// <summary>
				/// X1 and Y1 are attributes on the group element itself, alongside the Edge
				/// children, and are always written because they are floats without Specified
				/// flags.
				/// </summary>
				[XmlAttribute]
				public float X1
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return x1Field;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						x1Field = value;
					}
				}

				[XmlAttribute]
				public float Y1
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return y1Field;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					set
					{
						y1Field = value;
					}
				}
			}
		
}
