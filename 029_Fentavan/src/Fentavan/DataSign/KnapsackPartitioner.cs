/*
 * Finds where cumulative weight crosses a capacity by reordering an index permutation rather than
 * fully sorting it. Items are ranked by comparing value against weight, with ties broken by
 * weight. Solve resets the permutation to the identity and runs Partition, a quickselect-style
 * search. At each split, Partition either takes the whole leading block and adds its weight, or
 * rejects the whole trailing block. Taken and rejected blocks are kept as position pairs, and
 * recursion ends on a run of at most four positions, the critical range. Weights and values are
 * indexed by the same item numbers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataSign
{
	[ComVisible(false)]
	public sealed class KnapsackPartitioner
	{
		private IntColumn weights;

		private IntColumn values;

		private int capacity;

		/// <summary>
		/// Inclusive bounds, as positions in order, of the run that Partition leaves unsplit.
		/// </summary>
		private int criticalStart;

		private int criticalEnd;

		/// <summary>
		/// Weight of everything taken before the critical range, excluding the range itself.
		/// </summary>
		private int usedWeight;

		/// <summary>
		/// Flat list of inclusive (first, last) position pairs, two entries per block.
		/// </summary>
		private IntColumn takenRanges;

		private IntColumn rejectedRanges;

		/// <summary>
		/// Permutation of item indices; every comparison and range refers to positions in it.
		/// </summary>
		private IntColumn order;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int CompareItems(int first, int second)
		{
			int firstItem = this.order.Get(first);
			int secondItem = this.order.Get(second);
			long cross = FentavanMathHelper.CompareFractions(this.values.Get(firstItem), this.weights.Get(firstItem), this.values.Get(secondItem), this.weights.Get(secondItem));
			if (cross < 0L)
			{
				return -1;
			}
			if (cross > 0L)
			{
				return 1;
			}
			// When CompareFractions reports no difference, the weight difference decides; weights
			// 2 and 4 give -2.
			return this.weights.Get(firstItem) - this.weights.Get(secondItem);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int CompareToPivot(int position, int pivotValue, int pivotWeight)
		{
			int item = this.order.Get(position);
			// Compares against a pivot value and weight copied before the scan, because swaps can
			// move the pivot item to another position.
			long cross = FentavanMathHelper.CompareFractions(this.values.Get(item), this.weights.Get(item), pivotValue, pivotWeight);
			if (cross < 0L)
			{
				return -1;
			}
			if (cross > 0L)
			{
				return 1;
			}
			return this.weights.Get(item) - pivotWeight;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddTakenRange(int first, int last)
		{
			this.takenRanges.Add(first);
			this.takenRanges.Add(last);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddRejectedRange(int first, int last)
		{
			this.rejectedRanges.Add(first);
			this.rejectedRanges.Add(last);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Reset()
		{
			// Earlier ranges and ordering are discarded, and order restarts as 0, 1, 2, ….
			this.takenRanges.EnsureCapacity(this.weights.GetSize());
			this.takenRanges.SetSize(0);
			this.rejectedRanges.EnsureCapacity(this.weights.GetSize());
			this.rejectedRanges.SetSize(0);
			this.order.SetSize(this.weights.GetSize());
			for (int i = 0; i < this.order.GetSize(); i++)
			{
				this.order.Set(i, i);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Swap(int first, int second)
		{
			this.order.Swap(first, second);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Partition(int first, int last, int weightBefore)
		{
			// These swaps leave first ≥ middle ≥ last in CompareItems order, so the middle is the
			// median pivot and the two ends stop both scans before they leave the range.
			int middle = (first + last) >> 1;
			if (this.CompareItems(first, last) < 0)
			{
				this.Swap(first, last);
			}
			if (this.CompareItems(first, middle) < 0)
			{
				this.Swap(first, middle);
			}
			if (this.CompareItems(middle, last) < 0)
			{
				this.Swap(middle, last);
			}
			// Runs of up to four positions become the critical range, recorded together with the
			// weight taken before them.
			if (last - first < 3)
			{
				this.criticalStart = first;
				this.criticalEnd = last;
				this.usedWeight = weightBefore;
				return;
			}
			// At loop exit, total equals weightBefore plus the weights at positions first through
			// left-1.
			int total = weightBefore;
			int pivotValue = this.values.Get(this.order.Get(middle));
			int pivotWeight = this.weights.Get(this.order.Get(middle));
			int left = first;
			int right = last;
			for (;;)
			{
				do
				{
					total += this.weights.Get(this.order.Get(left));
					left++;
				}
				while (this.CompareToPivot(left, pivotValue, pivotWeight) > 0);
				do
				{
					right--;
				}
				while (this.CompareToPivot(right, pivotValue, pivotWeight) < 0);
				if (left < right)
				{
					this.Swap(left, right);
				}
				if (left > right)
				{
					break;
				}
			}
			// Example: with capacity 10 and weightBefore 3, a leading block weighing 6 gives total
			// 9, so the block is taken and the search continues right with 9. A total of 12 would
			// instead reject left..last and search the leading block with weightBefore unchanged.
			if (total <= this.capacity)
			{
				this.AddTakenRange(first, left - 1);
				this.Partition(left, last, total);
			}
			else
			{
				this.AddRejectedRange(left, last);
				this.Partition(first, left - 1, weightBefore);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Solve()
		{
			// Every Solve starts over, so ranges from an earlier run are lost.
			this.Reset();
			this.usedWeight = 0;
			this.criticalStart = 0;
			this.criticalEnd = 0;
			// With at most one item nothing is split. That item is the borderline range, so usedWeight stays zero.
			if (this.order.GetSize() <= 1)
			{
				this.usedWeight = 0;
				return;
			}
			this.Partition(0, this.order.GetSize() - 1, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SolveRange(int first, int last, int weightBefore)
		{
			// There is no reset, so this relies on order from a prior Solve and appends to the
			// existing range lists.
			this.usedWeight = 0;
			this.Partition(first, last, weightBefore);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntColumn GetWeights()
		{
			return this.weights;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetWeights(IntColumn value)
		{
			this.weights = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntColumn GetValues()
		{
			return this.values;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetValues(IntColumn value)
		{
			this.values = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetCapacity()
		{
			return this.capacity;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetCapacity(int value)
		{
			this.capacity = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetUsedWeight()
		{
			return this.usedWeight;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetCriticalStart()
		{
			return this.criticalStart;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetCriticalEnd()
		{
			return this.criticalEnd;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetTakenRangeCount()
		{
			// Two stored entries make one range, so the count is half the size.
			return this.takenRanges.GetSize() / 2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GetTakenRange(int index, ref int first, ref int last)
		{
			// Ranges are stored flat, so range index 2 reads entries 4 and 5.
			index *= 2;
			first = this.takenRanges.Get(index);
			last = this.takenRanges.Get(index + 1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RemoveTakenRange(int index)
		{
			index *= 2;
			this.takenRanges.RemoveRow(index);
			this.takenRanges.RemoveRow(index);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetRejectedRangeCount()
		{
			return this.rejectedRanges.GetSize() / 2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GetRejectedRange(int index, ref int first, ref int last)
		{
			index *= 2;
			first = this.rejectedRanges.Get(index);
			last = this.rejectedRanges.Get(index + 1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RemoveRejectedRange(int index)
		{
			index *= 2;
			this.rejectedRanges.RemoveRow(index);
			this.rejectedRanges.RemoveRow(index);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntColumn GetOrder()
		{
			// Range positions index this permutation; map them through it to get item indices.
			return this.order;
		}
	}
}
