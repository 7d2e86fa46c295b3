/*
 * Holds one machining item and its nested tool, start-point and end-point records as plain data
 * for XmlSerializer, with no logic of its own. Each class keeps a private backing field per public
 * property, and the serializer reads and writes through those properties. Members without an
 * attribute map to child elements named after the property, while SP and EP store X, Y and Z as
 * XML attributes. All types rely on the implicit public parameterless constructor that
 * XmlSerializer needs, so adding a constructor with parameters requires keeping a parameterless
 * one too.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Timers;
using System.Xml;
using System.Xml.Linq;
using Fentavan.Drawing;
 	
namespace Fentavan.Drawing.Domain.Models{ 
	/// <summary>
	/// AnonymousType=true keeps this type from being emitted as a named complex type in a generated
	/// schema. The element name therefore comes from whatever root or parent declares it, not from
	/// this class name.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public class PARTMACHININGITEMSMDR_VXYB {
	
		private string wORKGROUPField;
	
		/// <summary>
		/// Numeric members have no Specified flag or DefaultValue, so XmlSerializer writes them
		/// even when they are 0. A missing element on read leaves the field at 0, which cannot be
		/// told apart from an explicit 0.
		/// </summary>
		private float fILTEREDField;
	
		private float dEField;
	
		private float dIAField;
	
		private float mACHINECLASSField;
	
		private float wGTYPEField;
	
		/// <summary>
		/// String members left null are omitted from the output. A missing element reads back as
		/// null, not as an empty string, so callers must check for null.
		/// </summary>
		private string iNFO1Field;
	
		private string iNFO2Field;
	
		private float z1Field;
	
		private float z2Field;
	
		/// <summary>
		/// Nested records start as null and stay null unless assigned or present in the input. A
		/// null one is skipped on write, and code reading TOOL, SP or EP must check for null.
		/// </summary>
		private PARTMACHININGITEMSMDR_VXYBTOOL tOOLField;
	
		private PARTMACHININGITEMSMDR_VXYBSP sPField;
	
		private PARTMACHININGITEMSMDR_VXYBEP ePField;
	
		private float oFFSETField;
	
		private float fACTORField;
	
		/// <summary>
		/// MATRIX is carried as raw text, and nothing here parses or validates it.
		/// </summary>
		private string mATRIXField;
	
		public string WORKGROUP {
			get {
				return this.wORKGROUPField;
			}
			set {
				this.wORKGROUPField = value;
			}
		}
	
		public float FILTERED {
			get {
				return this.fILTEREDField;
			}
			set {
				this.fILTEREDField = value;
			}
		}
	
		public float DE {
			get {
				return this.dEField;
			}
			set {
				this.dEField = value;
			}
		}
	
		public float DIA {
			get {
				return this.dIAField;
			}
			set {
				this.dIAField = value;
			}
		}
	
		public float MACHINECLASS {
			get {
				return this.mACHINECLASSField;
			}
			set {
				this.mACHINECLASSField = value;
			}
		}
	
		public float WGTYPE {
			get {
				return this.wGTYPEField;
			}
			set {
				this.wGTYPEField = value;
			}
		}
	
		public string INFO1 {
			get {
				return this.iNFO1Field;
			}
			set {
				this.iNFO1Field = value;
			}
		}
	
		public string INFO2 {
			get {
				return this.iNFO2Field;
			}
			set {
				this.iNFO2Field = value;
			}
		}
	
		public float Z1 {
			get {
				return this.z1Field;
			}
			set {
				this.z1Field = value;
			}
		}
	
		public float Z2 {
			get {
				return this.z2Field;
			}
			set {
				this.z2Field = value;
			}
		}
	
		public PARTMACHININGITEMSMDR_VXYBTOOL TOOL {
			get {
				return this.tOOLField;
			}
			set {
				this.tOOLField = value;
			}
		}
	
		public PARTMACHININGITEMSMDR_VXYBSP SP {
			get {
				return this.sPField;
			}
			set {
				this.sPField = value;
			}
		}
	
		public PARTMACHININGITEMSMDR_VXYBEP EP {
			get {
				return this.ePField;
			}
			set {
				this.ePField = value;
			}
		}
	
		public float OFFSET {
			get {
				return this.oFFSETField;
			}
			set {
				this.oFFSETField = value;
			}
		}
	
		public float FACTOR {
			get {
				return this.fACTORField;
			}
			set {
				this.fACTORField = value;
			}
		}
	
		public string MATRIX {
			get {
				return this.mATRIXField;
			}
			set {
				this.mATRIXField = value;
			}
		}
	}



	/// <summary>
	/// Tool record nested under the item's TOOL element, with every member written as a child
	/// element.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public class PARTMACHININGITEMSMDR_VXYBTOOL {
	
		/// <summary>
		/// Identifiers held as float are exact only up to 16,777,216 (2^24). For example, 16777217
		/// read from XML is stored as 16777216, so larger IDs can collide.
		/// </summary>
		private float iDField;
	
		private float tOOLNUMBERField;
	
		private float tOOLNAMEDRILLField;

		private string nAMEField;
	
		private float sPEEDField;
	
		/// <summary>
		/// VF1 to VF4 are independent floats, and no relation between them is enforced here.
		/// </summary>
		private float vF1Field;
	
		private float vF2Field;
	
		private float vF3Field;
	
		private float vF4Field;
	
		private float dEFAULTTOOLField;
	
		private float tOOLTYPEField;
	
		private float dRILL_CHIPSETField;
	
		private string dRILLGROUPField;
	
		public float ID {
			get {
				return this.iDField;
			}
			set {
				this.iDField = value;
			}
		}
	
		public float TOOLNUMBER {
			get {
				return this.tOOLNUMBERField;
			}
			set {
				this.tOOLNUMBERField = value;
			}
		}
	
		public float TOOLNAMEDRILL {
			get {
				return this.tOOLNAMEDRILLField;
			}
			set {
				this.tOOLNAMEDRILLField = value;
			}
		}
	
		public string NAME {
			get {
				return this.nAMEField;
			}
			set {
				this.nAMEField = value;
			}
		}
	
		public float SPEED {
			get {
				return this.sPEEDField;
			}
			set {
				this.sPEEDField = value;
			}
		}
	
		public float VF1 {
			get {
				return this.vF1Field;
			}
			set {
				this.vF1Field = value;
			}
		}
	
		public float VF2 {
			get {
				return this.vF2Field;
			}
			set {
				this.vF2Field = value;
			}
		}
	
		public float VF3 {
			get {
				return this.vF3Field;
			}
			set {
				this.vF3Field = value;
			}
		}
	
		public float VF4 {
			get {
				return this.vF4Field;
			}
			set {
				this.vF4Field = value;
			}
		}
	
		public float DEFAULTTOOL {
			get {
				return this.dEFAULTTOOLField;
			}
			set {
				this.dEFAULTTOOLField = value;
			}
		}
	
		public float TOOLTYPE {
			get {
				return this.tOOLTYPEField;
			}
			set {
				this.tOOLTYPEField = value;
			}
		}
	
		public float DRILL_CHIPSET {
			get {
				return this.dRILL_CHIPSETField;
			}
			set {
				this.dRILL_CHIPSETField = value;
			}
		}
	
		public string DRILLGROUP {
			get {
				return this.dRILLGROUPField;
			}
			set {
				this.dRILLGROUPField = value;
			}
		}
	}



	/// <summary>
	/// Because X, Y and Z carry XmlAttribute, this record serializes compactly, for example as
	/// &lt;SP X="1.5" Y="0" Z="-2"/&gt;, rather than as child elements.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public class PARTMACHININGITEMSMDR_VXYBSP {
	
		private float xField;
	
		private float yField;
	
		private float zField;
	
		/// <summary>
		/// XmlSerializer parses these values with invariant XML number rules. "1.5" is accepted,
		/// while a comma decimal such as "1,5" causes deserialization to fail.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public float X {
			get {
				return this.xField;
			}
			set {
				this.xField = value;
			}
		}
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public float Y {
			get {
				return this.yField;
			}
			set {
				this.yField = value;
			}
		}
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public float Z {
			get {
				return this.zField;
			}
			set {
				this.zField = value;
			}
		}
	}



	/// <summary>
	/// Same shape as the SP record but a distinct type. A start point cannot be assigned to EP
	/// directly; its X, Y and Z must be copied field by field.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public class PARTMACHININGITEMSMDR_VXYBEP {
	
		private float xField;
	
		private float yField;
	
		private float zField;
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public float X {
			get {
				return this.xField;
			}
			set {
				this.xField = value;
			}
		}
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public float Y {
			get {
				return this.yField;
			}
			set {
				this.yField = value;
			}
		}
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public float Z {
			get {
				return this.zField;
			}
			set {
				this.zField = value;
			}
		}
	}




}
