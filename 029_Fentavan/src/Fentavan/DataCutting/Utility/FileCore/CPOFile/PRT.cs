/*
 * Holds one part's values in mutable fields behind plain get/set properties and renders them as
 * five comma-separated text records, PRT1 through PRT5. Callers set the properties, then read a
 * record property. Each record getter builds a fresh string from the current values on every read,
 * so nothing is cached and the order in which properties are set does not matter. Numbers go
 * through FormatHelper.FloatFormat and most text through FormatHelper.StringFormat, while PRT1
 * cuts its text itself and PRT2 passes its strings through unchanged. PRT1, PRT2, PRT3 and PRT5
 * begin with a fixed tag ending in a colon; PRT4 has none.
 */
using System;
using System.Runtime.CompilerServices;

namespace Fentavan.DataCutting.Utility.FileCore.CPOFile
{
	/// <summary>
	/// There is no constructor, so every float starts at 0, every char at '\0' and every string at
	/// null until set, and the record getters read these defaults exactly as they are.
	/// </summary>
	public class PRT
	{
		/// <summary>
		/// Demand, Ordno, Width, Length and Dolabel are the numeric fields PRT1 renders, in that
		/// order.
		/// </summary>
		private float demand;

		public float Demand
		{
			// Every accessor in this class carries NoInlining, which stops the JIT from inlining
			// the call; the getters and setters themselves only read or write the backing field,
			// with no checks or conversion.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return demand;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				demand = value;
			}
		}

		private float ordno;

		public float Ordno
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ordno;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				ordno = value;
			}
		}

		private float width;

		public float Width
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return width;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				width = value;
			}
		}

		private float length;

		public float Length
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return length;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				length = value;
			}
		}

		private float dolabel;

		public float Dolabel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return dolabel;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				dolabel = value;
			}
		}

		/// <summary>
		/// Desc1, Desc2 and Partno feed PRT1, which reads their Length, so they must be non-null
		/// before PRT1 is read or it throws NullReferenceException.
		/// </summary>
		private string desc1;

		public string Desc1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return desc1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				desc1 = value;
			}
		}

		private string desc2;

		public string Desc2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return desc2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				desc2 = value;
			}
		}

		private string partno;

		public string Partno
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return partno;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				partno = value;
			}
		}

		private string drillpat;

		public string Drillpat
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return drillpat;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				drillpat = value;
			}
		}

		private float cost;

		public float Cost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return cost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				cost = value;
			}
		}

		private float type;

		public float Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				type = value;
			}
		}

		private float name;

		public float Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				name = value;
			}
		}

		private float routing;

		public float Routing
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return routing;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				routing = value;
			}
		}

		private float comment;

		public float Comment
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return comment;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				comment = value;
			}
		}

		/// <summary>
		/// Builds the first record: a tag, five numbers through FloatFormat, then three texts cut
		/// with Substring rather than FormatHelper. Desc1 and Desc2 keep at most their first 40
		/// characters and Partno its first 30, while a shorter value passes unchanged; a
		/// 45-character Desc1 loses its last 5 characters and a 12-character one stays 12 long.
		/// Unlike the other records, this one ends with a trailing comma after Partno.
		/// </summary>
		public string PRT1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "MWTH45TM000000:" + FormatHelper.FloatFormat(Demand, 5, 0) + "," + FormatHelper.FloatFormat(Ordno, 2, 0) + "," + FormatHelper.FloatFormat(Width, 9, 2) + "," + FormatHelper.FloatFormat(Length, 9, 2) + "," + FormatHelper.FloatFormat(Dolabel, 2, 0) + "," + (Desc1.Length > 40 ? Desc1.Substring(0, 40) : Desc1) + "," + (Desc2.Length > 40 ? Desc2.Substring(0, 40) : Desc2) + "," + (Partno.Length > 30 ? Partno.Substring(0, 30) : Partno) + ",";
			}
		}

		/// <summary>
		/// Postlam and Mstr1 to Mstr3 are read by PRT2 and by none of the other record getters.
		/// </summary>
		private string postlam;

		public string Postlam
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return postlam;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				postlam = value;
			}
		}

		private string mstr1;

		public string Mstr1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return mstr1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				mstr1 = value;
			}
		}

		private string mstr2;

		public string Mstr2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return mstr2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				mstr2 = value;
			}
		}

		private string mstr3;

		public string Mstr3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return mstr3;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				mstr3 = value;
			}
		}

		/// <summary>
		/// Joins the tag and four strings with commas, with no FormatHelper call and no length
		/// limit, so each value appears exactly as set. A null value becomes an empty field,
		/// because C# string concatenation treats null as empty, and the record still has four
		/// comma-separated fields after the colon.
		/// </summary>
		public string PRT2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "MWTH46TM000000:" + Postlam + "," + Mstr1 + "," + Mstr2 + "," + Mstr3;
			}
		}

		/// <summary>
		/// Edges leads PRT3 unformatted. The twelve fields after it come in two groups of six, each
		/// ordered Wop, Wmatl, Wcolor, Lop, Lmatl, Lcolor, with suffix 1 first and suffix 2 second.
		/// </summary>
		private string edges;

		public string Edges
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return edges;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				edges = value;
			}
		}

		private string wop1;

		public string Wop1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return wop1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				wop1 = value;
			}
		}

		private string wmatl1;

		public string Wmatl1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return wmatl1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				wmatl1 = value;
			}
		}

		private string wcolor1;

		public string Wcolor1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return wcolor1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				wcolor1 = value;
			}
		}

		private string lop1;

		public string Lop1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return lop1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				lop1 = value;
			}
		}

		private string lmatl1;

		public string Lmatl1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return lmatl1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				lmatl1 = value;
			}
		}

		private string lcolor1;

		public string Lcolor1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return lcolor1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				lcolor1 = value;
			}
		}

		private string wop2;

		public string Wop2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return wop2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				wop2 = value;
			}
		}

		private string wmatl2;

		public string Wmatl2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return wmatl2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				wmatl2 = value;
			}
		}

		private string wcolor2;

		public string Wcolor2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return wcolor2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				wcolor2 = value;
			}
		}

		private string lop2;

		public string Lop2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return lop2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				lop2 = value;
			}
		}

		private string lmatl2;

		public string Lmatl2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return lmatl2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				lmatl2 = value;
			}
		}

		private string lcolor2;

		public string Lcolor2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return lcolor2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				lcolor2 = value;
			}
		}

		/// <summary>
		/// Writes Edges as set, then passes each of the twelve other fields to
		/// FormatHelper.StringFormat, with 8 for the op and color fields and 16 for the matl
		/// fields. The numbers and the field order together fix the record's layout, so changing
		/// either changes what a reader of the record sees in each position.
		/// </summary>
		public string PRT3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "MWTH49TM000000:" + Edges + "," + FormatHelper.StringFormat(Wop1, 8) + "," + FormatHelper.StringFormat(Wmatl1, 16) + "," + FormatHelper.StringFormat(Wcolor1, 8) + "," + FormatHelper.StringFormat(Lop1, 8) + "," + FormatHelper.StringFormat(Lmatl1, 16) + "," + FormatHelper.StringFormat(Lcolor1, 8) + "," + FormatHelper.StringFormat(Wop2, 8) + "," + FormatHelper.StringFormat(Wmatl2, 16) + "," + FormatHelper.StringFormat(Wcolor2, 8) + "," + FormatHelper.StringFormat(Lop2, 8) + "," + FormatHelper.StringFormat(Lmatl2, 16) + "," + FormatHelper.StringFormat(Lcolor2, 8);
			}
		}

		/// <summary>
		/// Dname, Cwidth, Cheight, Cdepth, Ddesc and Comments make up PRT4. The string Comments is
		/// a separate field from the float Comment above, and PRT4 reads only this one.
		/// </summary>
		private string dname;

		public string Dname
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return dname;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				dname = value;
			}
		}

		private float cwidth;

		public float Cwidth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return cwidth;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				cwidth = value;
			}
		}

		private float cheight;

		public float Cheight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return cheight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				cheight = value;
			}
		}

		private float cdepth;

		public float Cdepth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return cdepth;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				cdepth = value;
			}
		}

		private string ddesc;

		public string Ddesc
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ddesc;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				ddesc = value;
			}
		}

		private string comments;

		public string Comments
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return comments;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				comments = value;
			}
		}

		/// <summary>
		/// Unlike the other four records, this one starts straight with Dname and has no tag before
		/// a colon. It gives the three dimensions the same 9 and 2 arguments that PRT1 gives Width
		/// and Length, and passes the texts to StringFormat with 16, 24 and 60.
		/// </summary>
		public string PRT4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return FormatHelper.StringFormat(Dname, 16) + "," + FormatHelper.FloatFormat(Cwidth, 9, 2) + "," + FormatHelper.FloatFormat(Cheight, 9, 2) + "," + FormatHelper.FloatFormat(Cdepth, 9, 2) + "," + FormatHelper.StringFormat(Ddesc, 24) + "," + FormatHelper.StringFormat(Comments, 60);
			}
		}

		/// <summary>
		/// Prio and Grain are single chars that PRT5 writes as one character each. Left unset they
		/// are '\0', which string.Format writes as a null character rather than as nothing.
		/// </summary>
		private char prio;

		public char Prio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return prio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				prio = value;
			}
		}

		private char grain;

		public char Grain
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return grain;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				grain = value;
			}
		}

		private float qmin;

		public float Qmin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return qmin;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				qmin = value;
			}
		}

		private float qmax;

		public float Qmax
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return qmax;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				qmax = value;
			}
		}

		/// <summary>
		/// Uses string.Format instead of concatenation, placing Prio and Grain in slots 0 and 1 and
		/// the FloatFormat results for Qmin and Qmax in slots 2 and 3. Qmin and Qmax get the same 5
		/// and 0 arguments as Demand in PRT1, and the output is a tag followed by four
		/// comma-separated values.
		/// </summary>
		public string PRT5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return string.Format("MWTH47TM000000:{0},{1},{2},{3}", Prio, Grain, FormatHelper.FloatFormat(Qmin, 5, 0), FormatHelper.FloatFormat(Qmax, 5, 0));
			}
		}
	}
}
