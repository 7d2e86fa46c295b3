/*
 * Holds one record of twenty numeric values and one character, and renders them as text in five
 * fixed groups. Each value is stored and returned through a plain property with no checks, so any
 * float, including negatives or NaN, is kept as given. The read-only properties PAT1 to PAT5 each
 * build one piece of text from a set of those properties, passing every number through
 * FormatHelper.FloatFormat with its own pair of integer arguments. The record has no constructor
 * logic, so every value that is never set stays at its default until its property is assigned.
 */
namespace Fentavan.DataCutting.Utility.FileCore.CPOFile
{
	public class PAT
	{
		/// <summary>
		/// Backing fields start at 0, so a PAT that is never filled in still formats, showing zero
		/// for every number.
		/// </summary>
		private float invn;
		/// <summary>
		/// Defaults to the null character, which PAT1 writes directly after TYPE= if Pat_type is
		/// never assigned.
		/// </summary>
		private char patType;
		private float repeat;
		private float cycles;
		/// <summary>
		/// The fields from here to cpua are the ones PAT2 reads, through their properties.
		/// </summary>
		private float yield;
		private float uarea;
		private float uareah;
		private float uareal;
		private float cpua;
		/// <summary>
		/// The fields from here to mnxcut are the ones PAT3 reads, through their properties.
		/// </summary>
		private float nrcut;
		private float nxcut;
		private float n3cut;
		private float mnxcut;
		/// <summary>
		/// The fields from here to d3cut are the ones PAT4 reads; ton to coff below are read by
		/// PAT5.
		/// </summary>
		private float drcut;
		private float dxcut;
		private float d3cut;
		private float ton;
		private float toff;
		private float con;
		private float coff;
		/// <summary>
		/// Every accessor in this class is marked NoInlining, so the JIT keeps each get and set as
		/// a real call; apart from that they only read or write the field.
		/// </summary>
		public float Invn
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.invn;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.invn = value;
			}
		}
		/// <summary>
		/// Unlike the other values this is a single char, so PAT1 inserts it as is, without going
		/// through FormatHelper.
		/// </summary>
		public char Pat_type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.patType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.patType = value;
			}
		}
		public float Repeat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.repeat;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.repeat = value;
			}
		}
		public float Cycles
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.cycles;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.cycles = value;
			}
		}
		/// <summary>
		/// Text for the first group, built from Invn, Pat_type, Repeat and Cycles in that order; it
		/// is rebuilt on every read, so it always reflects the current property values.
		/// </summary>
		public string PAT1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Unlike PAT2 to PAT5, this result has no leading space and ends with a trailing
				// comma after CYCLES. Invn is formatted with the arguments 2 and 0, while Repeat
				// and Cycles both use 5 and 0.
				return string.Format("INVN={0}, TYPE={1}, REPEAT={2}, CYCLES={3},", new object[]
				{
					FormatHelper.FloatFormat(this.Invn, 2, 0),
					this.Pat_type,
					FormatHelper.FloatFormat(this.Repeat, 5, 0),
					FormatHelper.FloatFormat(this.Cycles, 5, 0)
				});
			}
		}
		public float Yield
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.yield;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.yield = value;
			}
		}
		public float Uarea
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.uarea;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.uarea = value;
			}
		}
		public float Uareah
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.uareah;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.uareah = value;
			}
		}
		public float Uareal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.uareal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.uareal = value;
			}
		}
		public float Cpua
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.cpua;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.cpua = value;
			}
		}
		/// <summary>
		/// Text for the second group: YIELD, UAREA, UAREAH, UAREAL and CPUA.
		/// </summary>
		public string PAT2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// The result starts with a single space and has no trailing comma. Yield uses the
				// arguments 7 and 3, the three area values 14 and 3, and Cpua 12 and 3, so
				// changing one pair alters only that field's text.
				return " YIELD=" + FormatHelper.FloatFormat(this.Yield, 7, 3) + ", UAREA=" + FormatHelper.FloatFormat(this.Uarea, 14, 3) + ", UAREAH=" + FormatHelper.FloatFormat(this.Uareah, 14, 3) + ", UAREAL=" + FormatHelper.FloatFormat(this.Uareal, 14, 3) + ", CPUA=" + FormatHelper.FloatFormat(this.Cpua, 12, 3);
			}
		}
		public float Nrcut
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.nrcut;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.nrcut = value;
			}
		}
		public float Nxcut
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.nxcut;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.nxcut = value;
			}
		}
		public float N3cut
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.n3cut;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.n3cut = value;
			}
		}
		public float Mnxcut
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.mnxcut;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.mnxcut = value;
			}
		}
		/// <summary>
		/// Text for the third group. Its labels are written in mixed case (Nrcut, Nxcut, N3cut,
		/// Mnxcut) rather than upper case, and all four values use the arguments 5 and 0.
		/// </summary>
		public string PAT3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return " Nrcut=" + FormatHelper.FloatFormat(this.Nrcut, 5, 0) + ", Nxcut=" + FormatHelper.FloatFormat(this.Nxcut, 5, 0) + ", N3cut=" + FormatHelper.FloatFormat(this.N3cut, 5, 0) + ", Mnxcut=" + FormatHelper.FloatFormat(this.Mnxcut, 5, 0);
			}
		}
		public float Drcut
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.drcut;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.drcut = value;
			}
		}
		public float Dxcut
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.dxcut;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.dxcut = value;
			}
		}
		public float D3cut
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.d3cut;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.d3cut = value;
			}
		}
		/// <summary>
		/// Text for the fourth group: Drcut, Dxcut and D3cut, each formatted with the arguments 11
		/// and 3, with a leading space and no trailing comma.
		/// </summary>
		public string PAT4
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return " Drcut=" + FormatHelper.FloatFormat(this.Drcut, 11, 3) + ", Dxcut=" + FormatHelper.FloatFormat(this.Dxcut, 11, 3) + ", D3cut=" + FormatHelper.FloatFormat(this.D3cut, 11, 3);
			}
		}
		public float Ton
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.ton;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.ton = value;
			}
		}
		public float Toff
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.toff;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.toff = value;
			}
		}
		public float Con
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.con;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.con = value;
			}
		}
		public float Coff
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.coff;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.coff = value;
			}
		}
		/// <summary>
		/// Text for the fifth group, with lower-case labels. Ton and Toff use the arguments 6 and
		/// 0, while Con and Coff use 12 and 3, so the two pairs are formatted differently even
		/// though all four are floats.
		/// </summary>
		public string PAT5
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return " ton=" + FormatHelper.FloatFormat(this.Ton, 6, 0) + ", toff=" + FormatHelper.FloatFormat(this.Toff, 6, 0) + ", con=" + FormatHelper.FloatFormat(this.Con, 12, 3) + ", coff=" + FormatHelper.FloatFormat(this.Coff, 12, 3);
			}
		}
	}
}
