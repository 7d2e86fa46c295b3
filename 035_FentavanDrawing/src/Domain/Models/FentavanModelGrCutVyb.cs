/*
 * Plain data classes that XmlSerializer fills from XML and writes back to it.
 * PARTMACHININGITEMSGRCUT_VYT is the outer shape: it holds a string, four floats, two coordinate
 * objects (SP and EP) and a TOOL object. PARTMACHININGITEMSGRCUT_VYBTOOL has the same members as
 * the TOOL type but is a separate class. No member runs any logic, since each property only reads
 * or writes its backing field. So every value the rest of the program sees is whatever the XML
 * held, or the type default when an element or attribute was absent.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models {
	/// <summary>
	/// Holds one tool record as child elements: three strings and twenty floats. XmlSerializer maps
	/// each of them to an element named after its property. AnonymousType = true means a generated
	/// schema shows this type inline under the element that uses it, not as a named type.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(AnonymousType = true)]
	[DesignerCategory("code")]
	public class PARTMACHININGITEMSGRCUT_VYBTOOL {
		
		/// <summary>
		/// Stays null when the XML has no ID element, because XmlSerializer leaves a member
		/// untouched when its element is missing instead of setting it to an empty string.
		/// </summary>
		private string iDField;
		
		private string nAMEField;
		
		/// <summary>
		/// Like every float member here, XmlSerializer parses the element text with
		/// culture-invariant rules. So "3" and "3.0" both read as 3, while a comma decimal
		/// separator or non-numeric text makes Deserialize throw, and a missing element leaves 0.
		/// </summary>
		private float tOOLTYPEField;
		
		private float tHICKNESSField;
		
		private float dIAField;
		
		private float sAW_CHANGE_CID_SW_DIAField;
		
		private float aNGLEField;
		
		private float oPTIMIZATIONField;
		
		private float rKField;
		
		/// <summary>
		/// Like ID and NAME, this string is null unless the XML supplies its element, so a caller
		/// that compares or trims it needs a null check first.
		/// </summary>
		private string nAME_BOTField;
		
		private float iMODEField;
		
		private float rMODEField;
		
		private float sDEField;
		
		private float tDEField;
		
		private float sPEEDSField;
		
		private float sPEEDCField;
		
		private float vF1Field;
		
		private float vF2Field;
		
		private float vFSField;
		
		private float rOTATIONField;
		
		private float sAW_MEASURED_FROMField;
		
		private float oVERLAPField;
		
		private float zUSTELLUNG_PROZField;
		
		/// <summary>
		/// It has no XmlElement or XmlAttribute on it, so it maps to a child element called ID, and
		/// the same holds for every property of this class.
		/// </summary>
		public string ID {
			// NoInlining keeps this accessor as a separate call at each use site. It changes no
			// value, so reads and writes behave like a plain field access.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.iDField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.iDField = value;
			}
		}
		
		public string NAME {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.nAMEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.nAMEField = value;
			}
		}
		
		public float TOOLTYPE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.tOOLTYPEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.tOOLTYPEField = value;
			}
		}
		
		public float THICKNESS {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.tHICKNESSField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.tHICKNESSField = value;
			}
		}
		
		public float DIA {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.dIAField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.dIAField = value;
			}
		}
		
		public float SAW_CHANGE_CID_SW_DIA {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.sAW_CHANGE_CID_SW_DIAField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.sAW_CHANGE_CID_SW_DIAField = value;
			}
		}
		
		public float ANGLE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.aNGLEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.aNGLEField = value;
			}
		}
		
		public float OPTIMIZATION {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.oPTIMIZATIONField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.oPTIMIZATIONField = value;
			}
		}
		
		public float RK {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.rKField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.rKField = value;
			}
		}
		
		public string NAME_BOT {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.nAME_BOTField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.nAME_BOTField = value;
			}
		}
		
		public float IMODE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.iMODEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.iMODEField = value;
			}
		}
		
		public float RMODE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.rMODEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.rMODEField = value;
			}
		}
		
		public float SDE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.sDEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.sDEField = value;
			}
		}
		
		public float TDE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.tDEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.tDEField = value;
			}
		}
		
		public float SPEEDS {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.sPEEDSField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.sPEEDSField = value;
			}
		}
		
		public float SPEEDC {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.sPEEDCField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.sPEEDCField = value;
			}
		}
		
		public float VF1 {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.vF1Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.vF1Field = value;
			}
		}
		
		public float VF2 {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.vF2Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.vF2Field = value;
			}
		}
		
		public float VFS {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.vFSField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.vFSField = value;
			}
		}
		
		public float ROTATION {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.rOTATIONField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.rOTATIONField = value;
			}
		}
		
		public float SAW_MEASURED_FROM {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.sAW_MEASURED_FROMField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.sAW_MEASURED_FROMField = value;
			}
		}
		
		public float OVERLAP {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.oVERLAPField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.oVERLAPField = value;
			}
		}
		
		/// <summary>
		/// Last of the twenty float members. As with the others, an absent element reads as 0, and
		/// with no companion Specified flag the code cannot tell that apart from an explicit 0 in
		/// the XML.
		/// </summary>
		public float ZUSTELLUNG_PROZ {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.zUSTELLUNG_PROZField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.zUSTELLUNG_PROZField = value;
			}
		}
	}
	
	/// <summary>
	/// Outer item with one string, four floats and three nested objects. XmlSerializer writes the
	/// nested ones as child elements named SP, EP and TOOL, and on read it creates each one only
	/// when its element is present.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(AnonymousType = true)]
	[DesignerCategory("code")]
	public class PARTMACHININGITEMSGRCUT_VYT {
		
		private string wORKGROUPField;
		
		private float fILTEREDField;
		
		/// <summary>
		/// Null after construction. XmlSerializer skips a null SP on write, and reading XML that
		/// lacks the element leaves it null, so code that reads SP.X must check for null first.
		/// </summary>
		private PARTMACHININGITEMSGRCUT_VYTSP sPField;
		
		private PARTMACHININGITEMSGRCUT_VYTEP ePField;
		
		private float wIField;
		
		private float dEField;
		
		private string pRFField;
		
		private float rMODEField;
		
		/// <summary>
		/// Typed as PARTMACHININGITEMSGRCUT_VYTTOOL, not the VYBTOOL class above, so a VYBTOOL
		/// instance cannot be assigned here even though both expose the same members. Copying
		/// between them means moving each of the 23 values one by one.
		/// </summary>
		private PARTMACHININGITEMSGRCUT_VYTTOOL tOOLField;
		
		public string WORKGROUP {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.wORKGROUPField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.wORKGROUPField = value;
			}
		}
		
		public float FILTERED {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.fILTEREDField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.fILTEREDField = value;
			}
		}
		
		public PARTMACHININGITEMSGRCUT_VYTSP SP {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.sPField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.sPField = value;
			}
		}
		
		public PARTMACHININGITEMSGRCUT_VYTEP EP {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.ePField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.ePField = value;
			}
		}
		
		public float WI {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.wIField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.wIField = value;
			}
		}
		
		public float DE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.dEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.dEField = value;
			}
		}
		
		public string PRF {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.pRFField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.pRFField = value;
			}
		}
		
		/// <summary>
		/// RMODE also exists on the tool classes as a separate field. Nothing here copies one into
		/// the other, so this value and TOOL.RMODE can differ after a read.
		/// </summary>
		public float RMODE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.rMODEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.rMODEField = value;
			}
		}
		
		public PARTMACHININGITEMSGRCUT_VYTTOOL TOOL {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.tOOLField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.tOOLField = value;
			}
		}
	}
	
	/// <summary>
	/// Three floats written as attributes of one element. For example, an SP element carrying
	/// X="10", Y="0" and Z="-2.5" reads back as X = 10, Y = 0 and Z = -2.5.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(AnonymousType = true)]
	[DesignerCategory("code")]
	public class PARTMACHININGITEMSGRCUT_VYTSP {
		
		private float xField;
		
		private float yField;
		
		private float zField;
		
		/// <summary>
		/// XmlAttribute puts X on the enclosing element instead of in a child element. An absent
		/// attribute leaves 0, and text that is not a float makes Deserialize throw.
		/// </summary>
		[XmlAttributeAttribute()]
		public float X {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.xField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.xField = value;
			}
		}
		
		[XmlAttributeAttribute()]
		public float Y {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.yField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.yField = value;
			}
		}
		
		[XmlAttributeAttribute()]
		public float Z {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.zField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.zField = value;
			}
		}
	}
	
	/// <summary>
	/// Same three attribute floats as PARTMACHININGITEMSGRCUT_VYTSP, but a distinct type. SP and EP
	/// each hold their own instance, so editing one never moves the other, and neither type can be
	/// assigned to the other's property.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(AnonymousType = true)]
	[DesignerCategory("code")]
	public class PARTMACHININGITEMSGRCUT_VYTEP {
		
		private float xField;
		
		private float yField;
		
		private float zField;
		
		[XmlAttributeAttribute()]
		public float X {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.xField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.xField = value;
			}
		}
		
		[XmlAttributeAttribute()]
		public float Y {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.yField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.yField = value;
			}
		}
		
		[XmlAttributeAttribute()]
		public float Z {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.zField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.zField = value;
			}
		}
	}
	
	/// <summary>
	/// Tool record nested under PARTMACHININGITEMSGRCUT_VYT.TOOL, with the same 23 members, names
	/// and types as PARTMACHININGITEMSGRCUT_VYBTOOL. The two classes share no base type, so a
	/// member added to one is missing from the other. XmlSerializer then skips any XML element that
	/// has no matching property instead of failing.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(AnonymousType = true)]
	[DesignerCategory("code")]
	public class PARTMACHININGITEMSGRCUT_VYTTOOL {
		
		private string iDField;
		
		private string nAMEField;
		
		private float tOOLTYPEField;
		
		private float tHICKNESSField;
		
		private float dIAField;
		
		private float sAW_CHANGE_CID_SW_DIAField;
		
		private float aNGLEField;
		
		private float oPTIMIZATIONField;
		
		private float rKField;
		
		private string nAME_BOTField;
		
		private float iMODEField;
		
		private float rMODEField;
		
		private float sDEField;
		
		private float tDEField;
		
		private float sPEEDSField;
		
		private float sPEEDCField;
		
		private float vF1Field;
		
		private float vF2Field;
		
		private float vFSField;
		
		private float rOTATIONField;
		
		private float sAW_MEASURED_FROMField;
		
		private float oVERLAPField;
		
		private float zUSTELLUNG_PROZField;
		
		/// <summary>
		/// Read from the ID child element of the TOOL element. It is null when that element is
		/// missing, even if TOOL itself is present.
		/// </summary>
		public string ID {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.iDField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.iDField = value;
			}
		}
		
		public string NAME {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.nAMEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.nAMEField = value;
			}
		}
		
		public float TOOLTYPE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.tOOLTYPEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.tOOLTYPEField = value;
			}
		}
		
		public float THICKNESS {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.tHICKNESSField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.tHICKNESSField = value;
			}
		}
		
		public float DIA {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.dIAField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.dIAField = value;
			}
		}
		
		public float SAW_CHANGE_CID_SW_DIA {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.sAW_CHANGE_CID_SW_DIAField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.sAW_CHANGE_CID_SW_DIAField = value;
			}
		}
		
		public float ANGLE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.aNGLEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.aNGLEField = value;
			}
		}
		
		public float OPTIMIZATION {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.oPTIMIZATIONField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.oPTIMIZATIONField = value;
			}
		}
		
		public float RK {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.rKField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.rKField = value;
			}
		}
		
		public string NAME_BOT {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.nAME_BOTField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.nAME_BOTField = value;
			}
		}
		
		public float IMODE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.iMODEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.iMODEField = value;
			}
		}
		
		public float RMODE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.rMODEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.rMODEField = value;
			}
		}
		
		public float SDE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.sDEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.sDEField = value;
			}
		}
		
		public float TDE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.tDEField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.tDEField = value;
			}
		}
		
		public float SPEEDS {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.sPEEDSField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.sPEEDSField = value;
			}
		}
		
		public float SPEEDC {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.sPEEDCField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.sPEEDCField = value;
			}
		}
		
		public float VF1 {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.vF1Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.vF1Field = value;
			}
		}
		
		public float VF2 {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.vF2Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.vF2Field = value;
			}
		}
		
		public float VFS {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.vFSField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.vFSField = value;
			}
		}
		
		public float ROTATION {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.rOTATIONField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.rOTATIONField = value;
			}
		}
		
		public float SAW_MEASURED_FROM {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.sAW_MEASURED_FROMField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.sAW_MEASURED_FROMField = value;
			}
		}
		
		public float OVERLAP {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.oVERLAPField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.oVERLAPField = value;
			}
		}
		
		/// <summary>
		/// As in PARTMACHININGITEMSGRCUT_VYBTOOL, a missing element and an explicit 0 both end up
		/// here as 0.
		/// </summary>
		public float ZUSTELLUNG_PROZ {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.zUSTELLUNG_PROZField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.zUSTELLUNG_PROZField = value;
			}
		}
	}
}
