/*
 * Groups the unplaced parts by size and tracks which parts are in use, as the base for a solver
 * that subclasses supply through Solve. Run calls Prepare, which rebuilds the group columns from
 * parts, and then calls Solve. Usage is kept in usageMarks, which holds one entry per part.
 * ResetMarks must run before MarkPart or IsPartAvailable, because it sizes usageMarks to the part
 * count and sets markLevel to 1.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

namespace Fentavan.DataCutting
{
	[ComVisible(false)]
	public abstract class CuttingOptimizerBase : CalcStepBase
	{
		protected abstract bool Solve();

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void ClearList(IntColumn list)
		{
			// Capacity is set to the part count and the size is then dropped to zero, so Prepare
			// refills each column from an empty start.
			list.EnsureCapacity(this.parts.Length);
			list.SetSize(0);
		}

		/// <summary>
		/// Builds the group lists from runs of consecutive parts that share width and height. Equal
		/// sizes that are not adjacent form separate groups. Parts with placed set are skipped
		/// entirely.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void Prepare()
		{
			this.ClearList(this.groupLengths);
			this.ClearList(this.groupWidths);
			this.ClearList(this.groupStarts);
			this.ClearList(this.groupCounts);
			this.ClearList(this.plainGroupCounts);
			int length = 0;
			int width = 0;
			int count = 0;
			int rotatableCount = 0;
			for (int i = 0; i < this.parts.Length; i++)
			{
				PartRect part = this.parts[i];
				if (part.placed)
				{
					continue;
				}
				// A new group starts whenever the size differs from that of the previous unplaced
				// part. Example: parts 0 and 1 are 100x50 with only part 0 marked, and part 2 is
				// 30x20. groupStarts ends as [0, -1, 2], groupLengths as [100, 50, 30],
				// groupWidths as [50, 100, 20], groupCounts as [2, 1, 1] and plainGroupCounts as
				// [2, 1].
				if (part.width != length || part.height != width)
				{
					if (length > 0)
					{
						this.groupCounts.Add(count);
						this.plainGroupCounts.Add(count);
						if (rotatableCount > 0)
						{
							// When any part of the closing run is marked, an extra group is added
							// for the swapped size. Its start is stored as -start-1, so start 0
							// becomes -1. Its count is the number of marked parts only, and
							// plainGroupCounts gets no entry for it.
							this.groupCounts.Add(rotatableCount);
							int last = this.groupStarts.GetSize() - 1;
							this.groupStarts.Add(-this.groupStarts.Get(last) - 1);
							this.groupLengths.Add(this.groupWidths.Get(last));
							this.groupWidths.Add(this.groupLengths.Get(last));
						}
					}
					rotatableCount = 0;
					count = 0;
					length = part.width;
					width = part.height;
					this.groupStarts.Add(i);
					this.groupLengths.Add(length);
					this.groupWidths.Add(width);
				}
				count++;
				if (part.IsMarked())
				{
					rotatableCount++;
				}
			}
			// The last run is closed after the loop. If parts is empty or every part is placed,
			// this still appends a count of 0 with no matching start.
			this.groupCounts.Add(count);
			this.plainGroupCounts.Add(count);
			if (rotatableCount > 0)
			{
				this.groupCounts.Add(rotatableCount);
				int last = this.groupStarts.GetSize() - 1;
				this.groupStarts.Add(-this.groupStarts.Get(last) - 1);
				this.groupLengths.Add(this.groupWidths.Get(last));
				this.groupWidths.Add(this.groupLengths.Get(last));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int CountAvailableParts()
		{
			int num = 0;
			for (int i = 0; i < this.parts.Length; i++)
			{
				if (this.IsPartAvailable(i))
				{
					num++;
				}
			}
			return num;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void MarkPart(int index, bool used)
		{
			if (used)
			{
				// A value of +markLevel means the part is used at that level. A value of
				// -markLevel means it was released, and IsPartAvailable treats that as free.
				this.usageMarks.Set(index, this.markLevel);
				return;
			}
			this.usageMarks.Set(index, -this.markLevel);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void ReleaseMarks(int level)
		{
			for (int i = 0; i < this.usageMarks.GetSize(); i++)
			{
				// Only entries used at exactly this level are released. Entries at other levels
				// and zero entries stay as they are.
				if (this.usageMarks.Get(i) == level)
				{
					this.usageMarks.Set(i, -level);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void ReleaseCurrentMarks()
		{
			this.ReleaseMarks(this.markLevel);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ResetMarks()
		{
			this.usageMarks.SetSize(this.parts.Length);
			for (int i = 0; i < this.usageMarks.GetSize(); i++)
			{
				this.usageMarks.Set(i, 0);
			}
			this.markLevel = 1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsPartAvailable(int index)
		{
			// A part counts only if placed is clear and its mark is zero or negative.
			return !this.parts[index].placed && this.usageMarks.Get(index) <= 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Run()
		{
			this.Prepare();
			return this.Solve();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<IntColumn> GetResults()
		{
			return this.results;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetAvailablePartCount()
		{
			return this.CountAvailableParts();
		}

		protected bool busy;

		public PartRect[] parts;

		public int firstParameter;

		public int secondParameter;

		public int thirdParameter;

		protected int markLevel;

		public bool isEnabled;

		protected IntColumn usageMarks;

		protected IntColumn groupLengths;

		protected IntColumn groupWidths;

		protected IntColumn groupStarts;

		protected IntColumn groupCounts;

		protected IntColumn plainGroupCounts;

		protected List<IntColumn> results;
	}
}
