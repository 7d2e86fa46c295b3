namespace Fentavan.DataCutting.DataCutting.Entity.DataModel.SawModels
{
	using System.Collections.Generic;
	using iCuttingNestSaw.Model;
	using System.Linq;

	/// <summary>
	///     Layout
	/// </summary>
	public class Layout
	{
		private string sawCommandStr;

		/// <summary>
		///     Gets or sets id
		/// </summary>
		public string ID { get; set; }

		/// <summary>
		///     Gets or sets sheet id
		/// </summary>
		public int SheetID { get; set; }

		/// <summary>
		///     Gets sheet index
		/// </summary>
		public int SheetIndex => SheetID + 1;

		/// <summary>
		///     Gets or sets count
		/// </summary>
		public int Count { get; set; }

		/// <summary>
		///     Gets or sets sheet name
		/// </summary>
		public string SheetName { get; set; }

		/// <summary>
		///     Gets or sets x
		/// </summary>
		public float X { get; set; }

		/// <summary>
		///     Gets or sets y
		/// </summary>
		public float Y { get; set; }

		/// <summary>
		///     Gets or sets sx
		/// </summary>
		public float SX { get; set; }

		/// <summary>
		///     Gets or sets sy
		/// </summary>
		public float SY { get; set; }

		/// <summary>
		///     Gets or sets uids
		/// </summary>
		public string UIDS { get; set; }

		/// <summary>
		///     Gets or sets unit area
		/// </summary>
		public float UnitArea { get; set; }

		/// <summary>
		///     Gets or sets sheet area
		/// </summary>
		public float SheetArea { get; set; }

		/// <summary>
		///     Gets or sets spare area
		/// </summary>
		public float SpareArea { get; set; }

		/// <summary>
		///     Gets or sets saw command str; falls back to the cut tree when none is set
		/// </summary>
		public string SawCommandStr
		{
			get
			{
				// A stored value wins; null or empty falls through to text built from CutTree, so
				// an empty assignment does not clear the command text.
				if (string.IsNullOrEmpty(this.sawCommandStr))
				{
					// Rebuilt on every read and not cached, so edits to CutTree show up on the
					// next read.
					return this.CutTree.Deserialize();
				}

				return this.sawCommandStr;
			}
			set
			{
				this.sawCommandStr = value;
			}
		}

		/// <summary>
		///     Gets or sets cut tree
		/// </summary>
		public CutTree CutTree { get; set; }

		/// <summary>
		///     Gets parts count
		/// </summary>
		public int PartCount
		{
			get
			{
				int count = 0;
				Stack<CutTreeTreeNode> stack = new Stack<CutTreeTreeNode>();
				// Iterative depth-first walk with an explicit stack, so deep cut trees cannot
				// overflow the call stack.
				stack.Push(this.CutTree.Root);

				while (stack.Any())
				{
					var node = stack.Pop();
					// ChildNodes are visited whether or not the node has Parts, as in GetParts.
					foreach (var childNode in node.ChildNodes)
					{
						stack.Push(childNode);
					}

					if (node.Parts == null)
					{
						continue;
					}

					foreach (var node_ in node.Parts)
					{
						// Sums Qty rather than counting entries, so one part placed several times
						// counts each time.
						count += node_.Qty;
					}
				}

				return count;
			}
		}
	}
}
