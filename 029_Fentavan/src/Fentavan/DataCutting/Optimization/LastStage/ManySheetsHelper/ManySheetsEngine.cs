/*
 * Limits the base engine's part choice to one sheet's share when parts can be spread over several
 * sheets. OnLookupPrepared groups the parts that fit the sheet by size key, and counts and
 * measures each group. GetAreaIndex recounts the usable parts and queues size indices by count. It
 * then picks sheetCount as the largest count whose per-sheet share of part area reaches the fill
 * target. When that is above 1, it marks the slots that IsRowAllowed lets through, and only then
 * builds the base index.
 */
using Fentavan.DataCutting.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fentavan.DataCutting;

namespace Fentavan.DataCutting.Optimization.LastStage.ManySheetsHelper
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public sealed class ManySheetsEngine : SingleSheetEngine
	{
		/// <summary>
		/// Parts per size index; set by CollectSizes and recounted over usable rows by
		/// RecountSizes.
		/// </summary>
		private IntColumn sizeCounts;

		/// <summary>
		/// Rows visited so far per size index during DistributeParts, compared with the per-sheet
		/// share.
		/// </summary>
		private IntColumn assignedCounts;

		/// <summary>
		/// Width times length per size index; appended together with sizeCounts so both indices
		/// stay aligned.
		/// </summary>
		private DoubleColumn sizeAreas;

		private global::System.Collections.Generic.Dictionary<long, int> sizeIndexByKey;

		/// <summary>
		/// Indexed by slot from GetSlot; true while that slot's row is within its size's per-sheet
		/// share.
		/// </summary>
		private global::System.Collections.BitArray allowedParts;

		private int sheetCount;

		/// <summary>
		/// Size indices keyed by current part count; rebuilt on each GetAreaIndex.
		/// </summary>
		private IntKeyIndex countQueue;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private long GetSizeKey(int part)
		{
			// A negative id is mapped through GetSlot and slotRows to another row, whose length
			// and width give the key.
			int parent = this.partIds.Get(part);
			if (parent < 0)
			{
				parent = this.GetSlot(parent);
				part = this.slotRows.Get(parent);
			}
			int first = this.GetRowLength(part);
			int second = this.GetRowWidth(part);
			return this.MakeSizeKey(first, second);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private int GetSizeIndex(int part)
		{
			long key = this.GetSizeKey(part);
			int index;
			if (!this.sizeIndexByKey.TryGetValue(key, out index))
			{
				index = -1;
			}
			return index;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CollectSizes()
		{
			this.sizeIndexByKey.Clear();
			this.sizeCounts.SetSize(0);
			this.sizeAreas.SetSize(0);
			// All slots start disallowed; IsRowAllowed reads these flags only when sheetCount is
			// above 1.
			this.allowedParts = new global::System.Collections.BitArray(this.availableSlots.Length, false);
			for (int i = 0; i < this.partIds.GetSize(); i++)
			{
				// Parts that fit in neither orientation get no size index, so RecountSizes and
				// DistributeParts skip them.
				if (this.partIds.Get(i) >= 0 && this.FitsSheet(i))
				{
					long key = this.GetSizeKey(i);
					int index;
					if (this.sizeIndexByKey.TryGetValue(key, out index))
					{
						this.sizeCounts.Set(index, this.sizeCounts.Get(index) + 1);
					}
					else
					{
						index = this.sizeCounts.Add(1);
						this.sizeAreas.Add((double)this.GetRowWidth(i) * (double)this.GetRowLength(i));
						this.sizeIndexByKey[key] = index;
					}
				}
			}
			this.assignedCounts.SetSize(this.sizeCounts.GetSize());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override bool IsManySheets()
		{
			return true;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnLookupPrepared()
		{
			this.CollectSizes();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override bool IsRowAllowed(int int_14, bool bool_8)
		{
			// With one sheet, or when bool_8 is set, no share limit applies.
			if (bool_8 || this.sheetCount <= 1)
			{
				return true;
			}
			int group = this.GetSlot(this.partIds.Get(int_14));
			return this.allowedParts[group];
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void RecountSizes()
		{
			if (this.sizeCounts.GetSize() == 0)
			{
				return;
			}
			for (int i = 0; i < this.sizeCounts.GetSize(); i++)
			{
				this.sizeCounts.Set(i, 0);
			}
			for (int i = 0; i < this.partIds.GetSize(); i++)
			{
				if (this.CanUseRow(i, true) && this.partIds.Get(i) >= 0)
				{
					int index = this.GetSizeIndex(i);
					if (index != -1)
					{
						this.sizeCounts.Set(index, this.sizeCounts.Get(index) + 1);
					}
				}
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private double GetAreaShare(int index, int sheets)
		{
			// The count is divided as an integer before scaling: area 200, count 7 and 3 sheets
			// give 200 * 2 = 400.
			return this.sizeAreas.Get(index) * (this.sizeCounts.Get(index) / sheets);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private double GetTotalArea(int sheets)
		{
			double total = 0.0;
			int item;
			// Starts at the key from LastEntry and steps down with FloorKey(count - 1), so only
			// sizes with at least sheets parts contribute.
			for (int count = this.countQueue.LastEntry(out item); !SortedIndex<int>.IsNotFound(count) && count >= sheets; count = this.countQueue.FloorKey(count - 1))
			{
				global::IntColumn indices = this.countQueue.GetValues(count);
				item = 0;
				while (item < indices.GetSize())
				{
					total += this.GetAreaShare(indices.Get(item), sheets);
					item++;
				}
			}
			return total;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DetermineSheetCount()
		{
			// Example: two sizes with area 100 and count 6, and area 50 and count 4, and a target
			// of 300. Counts 6, 5 and 4 give 100, 100 and 150, and 3 gives 250. Count 2 gives 300
			// + 100 = 400, so sheetCount becomes 2. If no count above 1 reaches the target, it
			// stays 1.
			int count = this.countQueue.LastKey();
			this.sheetCount = 1;
			if (this.maxPatternCopies > 0)
			{
				count = Math.Min(count, this.maxPatternCopies);
			}
			while (count > 1)
			{
				if (this.GetTotalArea(count) >= this.sheetArea * this.fillRatio)
				{
					this.sheetCount = count;
					return;
				}
				count--;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool FitsSheet(int part)
		{
			int first = this.GetRowLength(part);
			int second = this.GetRowWidth(part);
			// The swapped orientation is tried only for parts marked as rotatable.
			if (!this.canRotate[part])
			{
				return this.SizeFitsSheet(first, second, this.sheetLength, this.sheetWidth, true, false);
			}
			return this.SizeFitsSheet(first, second, this.sheetLength, this.sheetWidth, true, false) || this.SizeFitsSheet(second, first, this.sheetLength, this.sheetWidth, true, false);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DistributeParts()
		{
			for (int i = 0; i < this.assignedCounts.GetSize(); i++)
			{
				this.assignedCounts.Set(i, 0);
			}
			for (int i = 0; i < this.partIds.GetSize(); i++)
			{
				if (this.partIds.Get(i) >= 0 && this.CanUseRow(i, true))
				{
					int index = this.GetSizeIndex(i);
					if (index != -1)
					{
						// Rows of one size are visited in index order. With 7 parts and sheetCount
						// 3 the share is 2, so the first two rows' slots are allowed and the other
						// five are not.
						int share = this.sizeCounts.Get(index) / this.sheetCount;
						int group = this.GetSlot(this.partIds.Get(i));
						this.allowedParts[group] = (this.assignedCounts.Get(index) < share);
						this.assignedCounts.Set(index, this.assignedCounts.Get(index) + 1);
					}
				}
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override IntKeyIndex GetAreaIndex()
		{
			// Counts must be current before they are queued. DistributeParts runs only for more
			// than one sheet, because IsRowAllowed ignores the flags otherwise.
			this.RecountSizes();
			this.countQueue.Clear();
			for (int i = 0; i < this.sizeCounts.GetSize(); i++)
			{
				this.countQueue.Add(this.sizeCounts.Get(i), i);
			}
			this.DetermineSheetCount();
			if (this.sheetCount > 1)
			{
				this.DistributeParts();
			}
			return base.GetAreaIndex();
		}
	}
}
