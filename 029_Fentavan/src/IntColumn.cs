/*
 * Stores ints in a growable array behind ColumnBase. The class supplies ColumnBase's protected
 * hooks for resizing, copying, gathering, comparing, moving and filtering. Values taken from
 * float, double or point columns are cast to int. Int columns also serve as index lists:
 * FillSequence builds the identity order, GatherFrom reads through such a list and Permute
 * reorders the values by one.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Column of ints (also the engine's index and order lists); only the first GetSize() slots of
/// values hold entries.
/// </summary>
[ComVisible(false)]
[DefaultMember("Item")]
public sealed class IntColumn : ColumnBase
{
	/// <summary>
	/// Length is the capacity; only the first GetSize() slots are valid.
	/// </summary>
	public int[] values;

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Reallocate(int count, int capacity)
	{
		// With no previous capacity there is nothing to keep.
		if (count <= 0)
		{
			this.values = new int[capacity];
			return;
		}
		// Slots up to the old length are copied; for example, shrinking a capacity of 8 to 4 keeps
		// slots 0 to 3.
		int length = this.values.Length;
		int[] previous = new int[length];
		for (int i = 0; i < length; i++)
		{
			previous[i] = this.values[i];
		}
		this.values = new int[capacity];
		if (length > capacity)
		{
			length = capacity;
		}
		for (int i = 0; i < length; i++)
		{
			this.values[i] = previous[i];
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void CopyFrom(ColumnBase source)
	{
		// Float and double values are cast to int, which truncates toward zero.
		if (source is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)source;
			// This assumes values already has at least source.GetSize() slots; a source of any
			// other column type leaves the values unchanged.
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = (int)floatColumn.Values[i];
			}
		}
		else if (source is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = (int)doubleColumn.values[i];
			}
		}
		else if (source is IntColumn)
		{
			IntColumn intColumn = (IntColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = intColumn.values[i];
			}
		}
		else if (source is PointColumn)
		{
			PointColumn structColumn = (PointColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = (int)structColumn.ToNumber(structColumn.values[i]);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void GatherFrom(ColumnBase source, IntColumn indices)
	{
		if (source is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)source;
			// Each slot i takes the source value at indices[i]; indices [2, 0, 1] applied to [10,
			// 20, 30] give [30, 10, 20]. The index list needs as many entries as the source has.
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = (int)floatColumn.Values[indices.values[i]];
			}
		}
		else if (source is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = (int)doubleColumn.values[indices.values[i]];
			}
		}
		else if (source is IntColumn)
		{
			IntColumn intColumn = (IntColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = intColumn.values[indices.values[i]];
			}
		}
		else if (source is PointColumn)
		{
			PointColumn structColumn = (PointColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = (int)structColumn.ToNumber(structColumn.values[indices.values[i]]);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override int CompareAt(int first, int second)
	{
		// The result is negative, zero or positive as the first value is smaller than, equal to or
		// larger than the second.
		return this.values[first] - this.values[second];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void MoveRange(int source, int target, int length)
	{
		if (source == target)
		{
			return;
		}
		if (source < target)
		{
			// Backwards, so that an overlapping forward move reads each value before it is
			// overwritten.
			for (int i = length - 1; i >= 0; i--)
			{
				this.values[target + i] = this.values[source + i];
			}
		}
		else
		{
			// Moving downward in ascending order is correct even when the ranges overlap; source
			// 2, target 0, length 3 copies slots 2, 3 and 4 into slots 0, 1 and 2.
			for (int i = 0; i < length; i++)
			{
				this.values[target + i] = this.values[source + i];
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void FilterFrom(ColumnBase source, BitArray mask)
	{
		// Only an int source is accepted. Rows whose mask bit is set are packed to the front in
		// order, and the size is not changed here.
		IntColumn intColumn = (IntColumn)source;
		int target = 0;
		for (int i = 0; i < intColumn.GetSize(); i++)
		{
			if (mask[i])
			{
				this.values[target] = intColumn.values[i];
				target++;
			}
		}
	}

	/// <summary>Fills the column with 0, 1, ..., size - 1 (the identity order).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void FillSequence(int size)
	{
		this.SetSize(size);
		for (int i = 0; i < this.GetSize(); i++)
		{
			this.values[i] = i;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Swap(int first, int second)
	{
		int value = this.values[second];
		this.values[second] = this.values[first];
		this.values[first] = value;
	}

	/// <summary>Appends a value and returns its index.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int Add(int value)
	{
		// The array grows only when it is full, so a run of Add calls reallocates rarely.
		if (this.Size == this.Capacity)
		{
			this.GrowStorage();
		}
		this.values[this.Size] = value;
		int index = this.Size;
		this.Size++;
		return index;
	}

	/// <summary>Appends all values of another int column.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AddRange(IntColumn other)
	{
		// Capacity is reserved once for the whole range before any copying starts.
		this.EnsureCapacity(this.Size + other.GetSize());
		for (int i = 0; i < other.GetSize(); i++)
		{
			this.values[this.Size + i] = other.Get(i);
		}
		this.Size += other.GetSize();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void RemoveRow(int index)
	{
		// Later values shift down one slot, so removing index 1 from [5, 6, 7] gives [5, 7].
		for (int i = index + 1; i < this.GetSize(); i++)
		{
			this.values[i - 1] = this.values[i];
		}
		this.SetSize(this.GetSize() - 1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Permute(IntColumn order)
	{
		// Copied out first: a permutation read in place would pick up slots already overwritten.
		int[] array = new int[this.GetSize()];
		for (int i = 0; i < this.GetSize(); i++)
		{
			array[i] = this.values[i];
		}
		for (int i = 0; i < this.GetSize(); i++)
		{
			// Slot i takes the old value at order[i]; [10, 20, 30] with order [1, 2, 0] becomes
			// [20, 30, 10].
			this.values[i] = array[order.values[i]];
		}
	}

	/// <summary>Inserts a value at index, moving the later values up by one.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Insert(int index, int value)
	{
		// The size grows first so that the last slot exists; values are then shifted up from the
		// end, and inserting 9 at index 1 of [5, 7] gives [5, 9, 7].
		this.SetSize(this.GetSize() + 1);
		for (int i = this.GetSize() - 1; i >= index + 1; i--)
		{
			this.values[i] = this.values[i - 1];
		}
		this.values[index] = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int Get(int index)
	{
		return this.values[index];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Set(int index, int value)
	{
		this.values[index] = value;
	}
}
