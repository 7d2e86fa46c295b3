/*
 * Holds the settings of one groove-cut tool as XmlSerializer maps them. Every public property here
 * has no attribute marker, so each becomes a child element of its own name, such as <RK>1</RK>,
 * and they are written back in the order declared. Numbers are parsed culture-invariantly: "3.5"
 * reads as 3.5 on any machine locale, while "3,5" or an empty element makes the whole read fail.
 * An absent element leaves its property at 0 or null.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System;

namespace Fentavan.Drawing.Domain.Models
{
	[SerializableAttribute()]
	[XmlTypeAttribute(AnonymousType = true)]
	[DesignerCategory("code")]
	public class PARTMACHININGITEMSGRCUT_VXBTOOL {
		
		/// <summary>
		/// XmlSerializer does not read or write these private fields directly; it goes only through
		/// the public properties, so a field added here without a matching property stays out of
		/// the XML.
		/// </summary>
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
		/// ID, NAME and NAME_BOT are the only text values and are kept exactly as read; an absent
		/// element leaves null, so code that uses them as keys has to allow for that.
		/// </summary>
		public string ID {
			// NoInlining only affects how the JIT compiles the accessors. It does not change what
			// the XML looks like.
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
		
		/// <summary>
		/// Stored as a float, so "2" reads as 2.0 and a fractional "2.5" is accepted too; code that
		/// switches on it must cast, and a cast to int turns 2.5 into 2.
		/// </summary>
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
		
		/// <summary>
		/// The side codes in QJCValueAttribute are the strings "0", "1" and "2", but RK is a float,
		/// so matching them takes a conversion. For example, RK 1 formatted with ToString() gives
		/// "1" and equals UP_RIGHT, while a value such as 1.5 matches none of the three.
		/// </summary>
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
		/// For every float here, an absent element and an element holding 0 both give 0, so this
		/// object alone cannot show whether the value was given.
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
