/*
 * A growable column of double values kept in a public array, filling in the base column's storage
 * hooks: resizing, copying or gathering from other column kinds with conversion to double,
 * filtering, comparing, moving ranges and swapping rows. The row count and capacity come from the
 * base class. Add and AddRange make room through base helpers before writing, while Insert and
 * RemoveRow change the row count through SetSize. Gathering and Permute take row positions from an
 * IntColumn's values array.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class DoubleColumn : ColumnBase
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Reallocate(int count, int capacity)
	{
		// With a count of zero or less, the old contents are dropped and a fresh zeroed array is
		// made. Otherwise the whole old array is copied aside and then copied back, cut to the new
		// capacity, so going from length 8 to capacity 4 keeps the first 4 entries.
		if (count <= 0)
		{
			this.values = new double[capacity];
			return;
		}
		int num = this.values.Length;
		double[] array = new double[num];
		for (int i = 0; i < num; i++)
		{
			array[i] = this.values[i];
		}
		this.values = new double[capacity];
		if (num > capacity)
		{
			num = capacity;
		}
		for (int i = 0; i < num; i++)
		{
			this.values[i] = array[i];
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void CopyFrom(ColumnBase source)
	{
		// A source of any other type leaves this column unchanged. Each loop runs to the source's
		// size, so this array must already have at least that many slots. Point values become
		// doubles through ToNumber.
		if (source is IntColumn)
		{
			IntColumn intColumn = (IntColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = intColumn.values[i];
			}
		}
		else if (source is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = floatColumn.Values[i];
			}
		}
		else if (source is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = doubleColumn.values[i];
			}
		}
		else if (source is PointColumn)
		{
			PointColumn structColumn = (PointColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = structColumn.ToNumber(structColumn.values[i]);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void GatherFrom(ColumnBase source, IntColumn order)
	{
		// Row i takes the source value at order.values[i], so order [2,0,1] yields source[2],
		// source[0], source[1]. The order column needs at least as many entries as the source has
		// rows, each a valid source position.
		if (source is IntColumn)
		{
			IntColumn intColumn = (IntColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = intColumn.values[order.values[i]];
			}
		}
		else if (source is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = floatColumn.Values[order.values[i]];
			}
		}
		else if (source is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = doubleColumn.values[order.values[i]];
			}
		}
		else if (source is PointColumn)
		{
			PointColumn structColumn = (PointColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				this.values[i] = structColumn.ToNumber(structColumn.values[order.values[i]]);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override int CompareAt(int first, int second)
	{
		// Only the sign of the comparison is returned, so the result is always -1, 0 or 1. A NaN
		// orders before every other value and equal to another NaN.
		return Math.Sign(this.values[first].CompareTo(this.values[second]));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void MoveRange(int source, int target, int length)
	{
		if (source == target)
		{
			return;
		}
		// When the target lies after the source, the ranges may overlap, so copying from the end
		// avoids overwriting entries not yet read. For example, moving rows 0..2 to 1..3 writes
		// row 3 first.
		if (source < target)
		{
			for (int i = length - 1; i >= 0; i--)
			{
				this.values[target + i] = this.values[source + i];
			}
		}
		else
		{
			for (int i = 0; i < length; i++)
			{
				this.values[target + i] = this.values[source + i];
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void FilterFrom(ColumnBase source, BitArray filter)
	{
		// The source must be a DoubleColumn, or the cast throws. Kept rows are packed from index 0
		// in their original order.
		DoubleColumn doubleColumn = (DoubleColumn)source;
		int target = 0;
		for (int i = 0; i < doubleColumn.GetSize(); i++)
		{
			if (filter[i])
			{
				this.values[target] = doubleColumn.values[i];
				target++;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Swap(int first, int second)
	{
		double num = this.values[second];
		this.values[second] = this.values[first];
		this.values[first] = num;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int Add(double value)
	{
		// Storage grows only when it is full. The return value is the new row's index.
		if (this.Size == this.Capacity)
		{
			this.GrowStorage();
		}
		this.values[this.Size] = value;
		int index = this.Size;
		this.Size++;
		return index;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AddRange(DoubleColumn other)
	{
		// Room is reserved before any write. The row count is raised once, after all values are
		// copied.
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
		// Later rows shift one place left before the count shrinks.
		for (int i = index + 1; i < this.GetSize(); i++)
		{
			this.values[i - 1] = this.values[i];
		}
		this.SetSize(this.GetSize() - 1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Permute(IntColumn order)
	{
		order.GetSize();
		// The snapshot is needed because permuting in place would read entries that were already
		// overwritten.
		double[] array = new double[this.GetSize()];
		for (int i = 0; i < this.GetSize(); i++)
		{
			array[i] = this.values[i];
		}
		for (int i = 0; i < this.GetSize(); i++)
		{
			this.values[i] = array[order.values[i]];
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Insert(int index, double value)
	{
		// Raising the size first lets the right shift start at the new last slot. The shift runs
		// from the end so no value is lost.
		this.SetSize(this.GetSize() + 1);
		for (int i = this.GetSize() - 1; i >= index + 1; i--)
		{
			this.values[i] = this.values[i - 1];
		}
		this.values[index] = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double Get(int index)
	{
		return this.values[index];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Set(int index, double value)
	{
		this.values[index] = value;
	}

	/// <summary>
	/// The array's length is the capacity, so slots past the current row count hold no rows.
	/// </summary>
	public double[] values;
}
