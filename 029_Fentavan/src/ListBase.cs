/*
 * An abstract list base that keeps the element count and capacity while subclasses own the actual
 * storage, reached through the abstract resize, copy, move, swap and compare hooks. Capacity
 * changes all pass through ChangeCapacity, which resizes storage before clamping the count, and
 * growing the count enlarges capacity to fit. Sorting is an in-place quicksort whose settings
 * (direction, index column, comparison delegate) are stored in fields by the public Sort methods
 * before the recursive helpers read them. Bulk insert and remove take a column of positions and
 * shift whole ranges with MoveItems.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Runtime.InteropServices;

[ComVisible(false)]
public abstract partial class ListBase
{
	protected abstract void ResizeStorage(int oldCapacity, int newCapacity);

	protected abstract void CopyItems(ListBase source);

	protected abstract void CopyItems(ListBase source, IntColumn indices);

	protected abstract int CompareItems(int first, int second);

	protected abstract void MoveItems(int source, int target, int itemCount);

	protected abstract void CopyMaskedItems(ListBase source, BitArray mask);

	public abstract void SwapItems(int first, int second);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ListBase() : this(0)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ListBase(int initialCapacity)
	{
		// Fields start at zero, so an initial capacity of 0 leaves ChangeCapacity doing nothing
		// and ResizeStorage is never called.
		ChangeCapacity(initialCapacity);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ChangeCount(int value)
	{
		// Capacity grows to exactly the requested count, not by the Grow steps; a smaller count
		// leaves capacity as it is.
		if (value > capacity)
		{
			ChangeCapacity(value);
		}
		count = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ChangeCapacity(int value)
	{
		if (capacity != value)
		{
			// Storage is resized before capacity is updated, so the subclass receives both the old
			// and the new size.
			ResizeStorage(capacity, value);
			capacity = value;
			// Shrinking capacity below the count cuts the count, e.g. count 10 with capacity set
			// to 4 leaves count 4.
			if (count > capacity)
			{
				count = capacity;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void QuickSort(int left, int right)
	{
		int i;
		do
		{
			i = left;
			int j = right;
			// The pivot is held as a position, not a copied value, so after a swap it must follow
			// its element to the other slot.
			int pivot = (left + right) >> 1;
			do
			{
				// Multiplying by sortDirection flips every comparison, so -1 sorts in descending
				// order.
				while (CompareItems(i, pivot) * sortDirection < 0)
				{
					i++;
				}
				while (CompareItems(j, pivot) * sortDirection > 0)
				{
					j--;
				}
				if (i <= j)
				{
					SwapItems(i, j);
					if (pivot == i)
					{
						pivot = j;
					}
					else if (pivot == j)
					{
						pivot = i;
					}
					i++;
					j--;
				}
			}
			while (i <= j);
			// Only the left part is sorted recursively; the right part is handled by looping again
			// with left moved to i.
			if (left < j)
			{
				QuickSort(left, j);
			}
			left = i;
		}
		while (i < right);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void QuickSortWithComparison(int left, int right)
	{
		int i;
		do
		{
			i = left;
			int j = right;
			int pivot = (left + right) >> 1;
			do
			{
				// The delegate receives list positions and decides order alone; sortDirection is
				// ignored here.
				while (comparison.Invoke(i, pivot) < 0)
				{
					i++;
				}
				while (comparison.Invoke(j, pivot) > 0)
				{
					j--;
				}
				if (i <= j)
				{
					SwapItems(i, j);
					if (pivot == i)
					{
						pivot = j;
					}
					else if (pivot == j)
					{
						pivot = i;
					}
					i++;
					j--;
				}
			}
			while (i <= j);
			if (left < j)
			{
				QuickSortWithComparison(left, j);
			}
			left = i;
		}
		while (i < right);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void QuickSortBy(int left, int right)
	{
		int i;
		do
		{
			i = left;
			int j = right;
			int pivot = (left + right) >> 1;
			do
			{
				// Items are compared at the positions named by the index column, but SwapItems
				// moves this list's own items, not the index entries.
				while (CompareItems(sortIndices.values[i], sortIndices.values[pivot]) * sortDirection < 0)
				{
					i++;
				}
				while (CompareItems(sortIndices.values[j], sortIndices.values[pivot]) * sortDirection > 0)
				{
					j--;
				}
				if (i <= j)
				{
					SwapItems(i, j);
					if (pivot == i)
					{
						pivot = j;
					}
					else if (pivot == j)
					{
						pivot = i;
					}
					i++;
					j--;
				}
			}
			while (i <= j);
			if (left < j)
			{
				QuickSortBy(left, j);
			}
			left = i;
		}
		while (i < right);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void QuickSortIndices(int left, int right)
	{
		int i;
		do
		{
			i = left;
			int j = right;
			int pivot = (left + right) >> 1;
			do
			{
				while (CompareItems(sortIndices.values[i], sortIndices.values[pivot]) * sortDirection < 0)
				{
					i++;
				}
				while (CompareItems(sortIndices.values[j], sortIndices.values[pivot]) * sortDirection > 0)
				{
					j--;
				}
				if (i <= j)
				{
					// Only the index column is permuted; the list's items stay where they are.
					sortIndices.SwapItems(i, j);
					if (pivot == i)
					{
						pivot = j;
					}
					else if (pivot == j)
					{
						pivot = i;
					}
					i++;
					j--;
				}
			}
			while (i <= j);
			if (left < j)
			{
				QuickSortIndices(left, j);
			}
			left = i;
		}
		while (i < right);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void QuickSortIndicesWithComparison(int left, int right)
	{
		int i;
		do
		{
			i = left;
			int j = right;
			int pivot = (left + right) >> 1;
			do
			{
				// The delegate receives item positions read from the index column, not positions
				// within the column.
				while (comparison.Invoke(sortIndices.Get(i), sortIndices.Get(pivot)) < 0)
				{
					i++;
				}
				while (comparison.Invoke(sortIndices.Get(j), sortIndices.Get(pivot)) > 0)
				{
					j--;
				}
				if (i <= j)
				{
					sortIndices.SwapItems(i, j);
					if (pivot == i)
					{
						pivot = j;
					}
					else if (pivot == j)
					{
						pivot = i;
					}
					i++;
					j--;
				}
			}
			while (i <= j);
			if (left < j)
			{
				QuickSortIndicesWithComparison(left, j);
			}
			left = i;
		}
		while (i < right);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void Grow()
	{
		// The step is 4 up to capacity 8, 16 up to 64, then a quarter: 8 becomes 12, 9 becomes 25,
		// 100 becomes 125.
		int num = 4;
		if (capacity > 8)
		{
			num = 16;
			if (capacity > 64)
			{
				num = capacity / 4;
			}
		}
		ChangeCapacity(capacity + num);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void MoveItem(int source, int target)
	{
		MoveItems(source, target, 1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Assign(ListBase source)
	{
		// The count is set first so the storage has room before the subclass copies into it.
		this.SetCount(source.GetCount());
		this.CopyItems(source);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Assign(ListBase source, IntColumn indices)
	{
		this.SetCount(source.GetCount());
		this.CopyItems(source, indices);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AssignMasked(ListBase source, BitArray mask, int selectedCount)
	{
		// An empty source empties this list, including its capacity, and the mask is not read.
		if (source.GetCount() == 0)
		{
			this.Clear();
			return;
		}
		// -1 means the number of selected items is not known and is counted from the mask, e.g.
		// bits 1,0,1 give 2.
		if (selectedCount == -1)
		{
			selectedCount = 0;
			for (int i = 0; i < mask.Count; i++)
			{
				if (mask[i])
				{
					selectedCount++;
				}
			}
		}
		this.SetCount(selectedCount);
		this.CopyMaskedItems(source, mask);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AssignMasked(ListBase source, BitArray mask)
	{
		this.AssignMasked(source, mask, -1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Clear()
	{
		// Dropping the count first and then capacity to 0 makes ResizeStorage release the whole
		// storage.
		ChangeCount(0);
		ChangeCapacity(0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void Reorder(IntColumn indices)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void ReorderBits(BitArray bits, IntColumn indices)
	{
		if (bits != null && bits.Length > 1)
		{
			// A copy is needed because bits is overwritten in place; bit i takes the old bit at
			// indices[i], so [a,b,c] with indices [2,0,1] becomes [c,a,b].
			BitArray bitArray = new BitArray(bits);
			for (int i = 0; i < bitArray.Length; i++)
			{
				bits[i] = bitArray[indices.values[i]];
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Sort()
	{
		this.Sort(true);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Sort(FentavanGDelegate3 itemComparison)
	{
		comparison = itemComparison;
		if (GetCount() > 1)
		{
			QuickSortWithComparison(0, GetCount() - 1);
			comparison = null;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Sort(bool ascending)
	{
		// With zero or one item the list is already in order and sortDirection is not touched.
		if (GetCount() > 1)
		{
			if (ascending)
			{
				sortDirection = 1;
			}
			else
			{
				sortDirection = -1;
			}
			QuickSort(0, GetCount() - 1);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortBy(IntColumn indices)
	{
		this.SortBy(indices, true);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortBy(IntColumn indices, bool ascending)
	{
		if (GetCount() > 1)
		{
			sortIndices = indices;
			if (ascending)
			{
				sortDirection = 1;
			}
			else
			{
				sortDirection = -1;
			}
			QuickSortBy(0, GetCount() - 1);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortIndices(IntColumn indices, bool ascending)
	{
		if (GetCount() > 1)
		{
			sortIndices = indices;
			if (ascending)
			{
				sortDirection = 1;
			}
			else
			{
				sortDirection = -1;
			}
			// The sorted range covers the index column's length, not this list's count.
			QuickSortIndices(0, sortIndices.GetCount() - 1);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortIndices(IntColumn indices, FentavanGDelegate3 itemComparison)
	{
		if (GetCount() > 1)
		{
			sortIndices = indices;
			comparison = itemComparison;
			QuickSortIndicesWithComparison(0, sortIndices.GetCount() - 1);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void InsertAt(IntColumn indices)
	{
		// The count grows by the number of positions first so MoveItems has room. Positions are
		// walked from last to first, and each block between them is shifted right by i+1.
		this.SetCount(this.GetCount() + indices.GetCount());
		int end = this.GetCount();
		for (int i = indices.GetCount() - 1; i >= 0; i--)
		{
			int index = indices.values[i];
			int source = index - i;
			int target = index + 1;
			this.MoveItems(source, target, end - target);
			end = index;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RemoveAt(IntColumn indices)
	{
		if (indices.GetCount() != 0 && this.GetCount() != 0)
		{
			// Positions must be ascending and distinct. For [A,B,C,D,E] removing [1,3], C moves to
			// 1, then E moves to 2, and the count drops to 3, leaving [A,C,E].
			int target = 0;
			for (int i = 0; i < indices.GetCount(); i++)
			{
				int index = indices.values[i];
				int source = target + i;
				this.MoveItems(source, target, index - source);
				target = index - i;
			}
			int last = target + indices.GetCount();
			this.MoveItems(last, target, this.GetCount() - last);
			this.SetCount(this.GetCount() - indices.GetCount());
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void RemoveAt(int index)
	{
		// The tail after index shifts left by one and the count is trimmed, which drops the last
		// slot.
		this.MoveItems(index + 1, index, this.GetCount() - index - 1);
		this.SetCount(this.GetCount() - 1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int IndexOfMin()
	{
		// An empty list returns 0; with equal items the first one is kept because the compare is
		// strict.
		int result = 0;
		for (int i = 1; i < GetCount(); i++)
		{
			if (CompareItems(result, i) > 0)
			{
				result = i;
			}
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int IndexOfMax()
	{
		// As with the minimum, an empty list returns 0 and ties keep the earliest position.
		int num = 0;
		for (int i = 1; i < GetCount(); i++)
		{
			if (CompareItems(num, i) < 0)
			{
				num = i;
			}
		}
		return num;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetCapacity()
	{
		return capacity;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetCapacity(int value)
	{
		// A value below the count drops the items past it.
		this.ChangeCapacity(value);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetCount()
	{
		return count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetCount(int value)
	{
		ChangeCount(value);
	}

	/// <summary>
	/// Holds +1 or -1 and is multiplied into each CompareItems result during a sort.
	/// </summary>
	private sbyte sortDirection;

	/// <summary>
	/// Holds the column given to SortBy or SortIndices so the recursive helpers can read it.
	/// </summary>
	private IntColumn sortIndices;

	/// <summary>
	/// Kept at or below capacity by ChangeCapacity and ChangeCount.
	/// </summary>
	protected int count;

	protected int capacity;

	protected FentavanGDelegate3 comparison;
}
