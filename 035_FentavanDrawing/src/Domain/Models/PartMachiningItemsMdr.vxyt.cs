/*
 * Describes a second item variant for XmlSerializer that mirrors the VXYB item member for member
 * but uses its own nested tool, start-point and end-point types. Values pass between the two
 * variants only by copying each property, since the types are unrelated. Unattributed members
 * become child elements named after their properties. The implicit parameterless constructor is
 * what XmlSerializer uses to build instances on read.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Timers;
using System.Xml;
using Fentavan.Drawing;
 	
namespace Fentavan.Drawing.Domain.Models{ 
	/// <summary>
	/// Anonymous XML type, so a parent element or root declaration supplies the element name.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public class PARTMACHININGITEMSMDR_VXYT {
	
		private string wORKGROUPField;
	
		/// <summary>
		/// Floats are written even when 0, and a missing element deserializes to 0, so absence and
		/// zero look the same to callers.
		/// </summary>
		private float fILTEREDField;
	
		private float dEField;
	
		private float dIAField;
	
		private float mACHINECLASSField;
	
		private float wGTYPEField;
	
		private string iNFO1Field;
	
		private string iNFO2Field;
	
		private float z1Field;
	
		private float z2Field;
	
		/// <summary>
		/// Nested records default to null, are omitted from output while null, and must be
		/// null-checked after reading input that may lack them.
		/// </summary>
		private PARTMACHININGITEMSMDR_VXYTTOOL tOOLField;
	
		private PARTMACHININGITEMSMDR_VXYTSP sPField;
	
		private PARTMACHININGITEMSMDR_VXYTEP ePField;
	
		private float oFFSETField;
	
		private float fACTORField;
	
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
	
		public PARTMACHININGITEMSMDR_VXYTTOOL TOOL {
			get {
				return this.tOOLField;
			}
			set {
				this.tOOLField = value;
			}
		}
	
		public PARTMACHININGITEMSMDR_VXYTSP SP {
			get {
				return this.sPField;
			}
			set {
				this.sPField = value;
			}
		}
	
		public PARTMACHININGITEMSMDR_VXYTEP EP {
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
	/// Member-for-member copy of the VXYB tool record but a separate type, so changes to one do not
	/// carry over to the other.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public class PARTMACHININGITEMSMDR_VXYTTOOL {
	
		/// <summary>
		/// IDs and tool numbers stored as float lose integer precision above 2^24. For example,
		/// 16777217 becomes 16777216, which can make distinct tools compare equal.
		/// </summary>
		private float iDField;
	
		private float tOOLNUMBERField;
	
		private float tOOLNAMEDRILLField;
	
		private string nAMEField;
	
		private float sPEEDField;
	
		private float vF1Field;
	
		private float vF2Field;
	
		private float vF3Field;
	
		private float vF4Field;
	
		private float dEFAULTTOOLField;
	
		private float tOOLTYPEField;
	
		private float dRILL_CHIPSETField;
	
		/// <summary>
		/// A null DRILLGROUP is omitted on write and comes back as null, not as an empty string,
		/// when the element is missing.
		/// </summary>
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




}
