/*
 * Maps one GRCUT_VXT groove cut. Every public property becomes a child element of its own name,
 * including the plain SequenceNum and Uid auto-properties, which are written as <SequenceNum> and
 * <Uid> because nothing excludes them. The reader creates the nested SP and EP point objects and
 * the TOOL object only when their elements occur; otherwise they stay null, as do the two strings.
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
	public class PARTMACHININGITEMSGRCUT_VXT {
		
		/// <summary>
		/// A null SequenceNum or Uid is left out when writing, so a cut read from a file without
		/// them keeps them null and writes them out absent again.
		/// </summary>
		public string SequenceNum { get; set; }
		
		public string Uid { get; set; }
		
		private string wORKGROUPField;
		
		private float fILTEREDField;
		
		private PARTMACHININGITEMSGRCUT_VXTSP sPField;
		
		private PARTMACHININGITEMSGRCUT_VXTEP ePField;
		
		private float wIField;
		
		private float dEField;
		
		private string pRFField;
		
		private float rMODEField;
		
		private PARTMACHININGITEMSGRCUT_VXTTOOL tOOLField;
		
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
		
		/// <summary>
		/// SP and EP are separate classes with the same X, Y, Z attributes, so neither can be
		/// assigned to the other; copying a point means copying its three floats.
		/// </summary>
		public PARTMACHININGITEMSGRCUT_VXTSP SP {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.sPField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.sPField = value;
			}
		}
		
		public PARTMACHININGITEMSGRCUT_VXTEP EP {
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
		
		public PARTMACHININGITEMSGRCUT_VXTTOOL TOOL {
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
}
