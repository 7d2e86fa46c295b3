/*
 * Describes a rectangular saw-cut area: its bounds, a first and second region held both as single
 * rectangles and as lists, four SawCutLine references named for the left, right, top and bottom
 * sides, a direction style and a cut flag. Every member is a plain get/set pair, so any
 * consistency between them, such as regions lying inside Bounds, rests with whatever code fills
 * them in.
 */
using System.Collections.Generic;
using System.Drawing;
using NestingLibPort.Enums;

namespace NestingLibPort.Data
{
	internal class SawCutArea
	{
		/// <summary>
		/// RectangleF is a value type, so reading Bounds yields a copy; to change the area, assign
		/// a whole new rectangle.
		/// </summary>
		private RectangleF bounds;

		private RectangleF firstRegion;

		private RectangleF secondRegion;

		/// <summary>
		/// Both lists start null rather than empty, so one must be assigned before adding
		/// rectangles or reading Count.
		/// </summary>
		private List<RectangleF> firstRegions;

		private List<RectangleF> secondRegions;

		private SawCutLine leftLine;

		private SawCutLine rightLine;

		private SawCutLine topLine;

		private SawCutLine bottomLine;

		private CutDirectStyle directStyle;

		private bool isCut;

		public RectangleF Bounds
		{
			get
			{
				return bounds;
			}
			set
			{
				bounds = value;
			}
		}

		public bool IsCut
		{
			get
			{
				return isCut;
			}
			set
			{
				isCut = value;
			}
		}

		public RectangleF FirstRegion
		{
			get
			{
				return firstRegion;
			}
			set
			{
				firstRegion = value;
			}
		}

		public RectangleF SecondRegion
		{
			get
			{
				return secondRegion;
			}
			set
			{
				secondRegion = value;
			}
		}

		public List<RectangleF> FirstRegions
		{
			get
			{
				return firstRegions;
			}
			set
			{
				firstRegions = value;
			}
		}

		public List<RectangleF> SecondRegions
		{
			get
			{
				return secondRegions;
			}
			set
			{
				secondRegions = value;
			}
		}

		public SawCutLine LeftLine
		{
			get
			{
				return leftLine;
			}
			set
			{
				leftLine = value;
			}
		}

		public SawCutLine RightLine
		{
			get
			{
				return rightLine;
			}
			set
			{
				rightLine = value;
			}
		}

		public SawCutLine TopLine
		{
			get
			{
				return topLine;
			}
			set
			{
				topLine = value;
			}
		}

		public SawCutLine BottomLine
		{
			get
			{
				return bottomLine;
			}
			set
			{
				bottomLine = value;
			}
		}

		public CutDirectStyle DirectStyle
		{
			get
			{
				return directStyle;
			}
			set
			{
				directStyle = value;
			}
		}
	}
}
