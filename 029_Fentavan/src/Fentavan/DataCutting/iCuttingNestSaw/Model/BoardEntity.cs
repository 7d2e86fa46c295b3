/*
 * Holds one board's description as plain mutable state: material, name and ID strings, float sizes
 * with separate original length and width, four per-side edge values, a count, a double, a grain
 * string, a flag and two decimal trim values. Every property reads or writes its backing field
 * directly with no checks, so null strings and zero or negative sizes are stored as given. No call
 * order is required.
 */
using System;

namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
	/// <summary>
	/// Marks every private field, including the BoardStyle value, for the runtime's serialization,
	/// so adding a field changes what a serialized board carries.
	/// </summary>
	[Serializable]
	public class BoardEntity
	{
		private string matName;

		private float length;

		private float width;

		private float thick;

		private BoardStyle boardStyle;

		private int boardNumber;

		private string matBoardName;

		private string orderTrialName;

		private string boardID;

		/// <summary>
		/// The four edge fields are independent floats; nothing here subtracts them from Length or
		/// Width.
		/// </summary>
		private float blockEdgLeft;

		private float blockEdgRight;

		private float blockEdgTop;

		private float blockEdgButton;

		/// <summary>
		/// Kept apart from length and width, and no code in this class keeps the two pairs in step.
		/// </summary>
		private float orginLength;

		private float orginWidth;

		private double monovalent;

		private string remark;

		private string grain;

		private bool reducibleTrims;

		/// <summary>
		/// These are decimal while the sizes are float, so combining them with Length or Width
		/// needs an explicit cast.
		/// </summary>
		private decimal trimRecutsFront;

		private decimal trimRecutsBack;

		public string MatName
		{
			get
			{
				return matName;
			}
			set
			{
				matName = value;
			}
		}

		public float Length
		{
			get
			{
				return length;
			}
			set
			{
				length = value;
			}
		}

		public float Width
		{
			get
			{
				return width;
			}
			set
			{
				width = value;
			}
		}

		public float Thick
		{
			get
			{
				return thick;
			}
			set
			{
				thick = value;
			}
		}

		public BoardStyle BoardStyle
		{
			get
			{
				return boardStyle;
			}
			set
			{
				boardStyle = value;
			}
		}

		public int BoardNumber
		{
			get
			{
				return boardNumber;
			}
			set
			{
				boardNumber = value;
			}
		}

		public string MatBoardName
		{
			get
			{
				return matBoardName;
			}
			set
			{
				matBoardName = value;
			}
		}

		public string OrderTrialName
		{
			get
			{
				return orderTrialName;
			}
			set
			{
				orderTrialName = value;
			}
		}

		public string BoardID
		{
			get
			{
				return boardID;
			}
			set
			{
				boardID = value;
			}
		}

		public float BlockEdgLeft
		{
			get
			{
				return blockEdgLeft;
			}
			set
			{
				blockEdgLeft = value;
			}
		}

		public float BlockEdgRight
		{
			get
			{
				return blockEdgRight;
			}
			set
			{
				blockEdgRight = value;
			}
		}

		public float BlockEdgTop
		{
			get
			{
				return blockEdgTop;
			}
			set
			{
				blockEdgTop = value;
			}
		}

		public float BlockEdgButton
		{
			get
			{
				return blockEdgButton;
			}
			set
			{
				blockEdgButton = value;
			}
		}

		public float OrginLength
		{
			get
			{
				return orginLength;
			}
			set
			{
				orginLength = value;
			}
		}

		public float OrginWidth
		{
			get
			{
				return orginWidth;
			}
			set
			{
				orginWidth = value;
			}
		}

		public double Monovalent
		{
			get
			{
				return monovalent;
			}
			set
			{
				monovalent = value;
			}
		}

		public string Remark
		{
			get
			{
				return remark;
			}
			set
			{
				remark = value;
			}
		}

		public string Grain
		{
			get
			{
				return grain;
			}
			set
			{
				grain = value;
			}
		}

		public bool ReducibleTrims
		{
			get
			{
				return reducibleTrims;
			}
			set
			{
				reducibleTrims = value;
			}
		}

		public decimal TrimRecutsFront
		{
			get
			{
				return trimRecutsFront;
			}
			set
			{
				trimRecutsFront = value;
			}
		}

		public decimal TrimRecutsBack
		{
			get
			{
				return trimRecutsBack;
			}
			set
			{
				trimRecutsBack = value;
			}
		}

		/// <summary>
		/// Leaves numbers at zero, strings null and ReducibleTrims false until callers set them.
		/// </summary>
		public BoardEntity()
		{
		}
	}
}
