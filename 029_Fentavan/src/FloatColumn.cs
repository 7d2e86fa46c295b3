/*
 * Stores a column of float values and converts other numeric column types into it. The base class
 * owns the used count through Size, GetSize and SetSize, and it calls the protected overrides to
 * resize, fill, compare and move rows. When filling from another column, the source must be an
 * int, float, double or point column, each read with its own conversion; any other source type
 * leaves Values unchanged. Row edits shift entries within the first GetSize() slots.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Column of floats; the base class tracks the used count, and only the first GetSize() slots of
/// Values hold entries.
/// </summary>
[ComVisible(false)]
public sealed class FloatColumn : ColumnBase
{
	/// <summary>
	/// The array's length is the capacity. Slots past the used count may hold old values.
	/// </summary>
	public float[] Values;

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Reallocate(int count, int capacity)
	{
		// A count of zero or less means nothing needs keeping, so a new zero-filled array of the
		// given capacity replaces the old one without copying.
		if (count <= 0)
		{
			Values = new float[capacity];
			return;
		}
		int length = Values.Length;
		float[] previous = new float[length];
		for (int i = 0; i < length; i++)
		{
			previous[i] = Values[i];
		}
		Values = new float[capacity];
		// Shrinking keeps only the leading entries. For example, length 8 and capacity 5 copies
		// slots 0 to 4.
		if (length > capacity)
		{
			length = capacity;
		}
		for (int j = 0; j < length; j++)
		{
			Values[j] = previous[j];
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void CopyFrom(ColumnBase source)
	{
		// The loops run to source.GetSize(), so Values must already have at least that many slots.
		if (source is IntColumn)
		{
			IntColumn intColumn = (IntColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				Values[i] = intColumn.values[i];
			}
		}
		else if (source is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				Values[i] = floatColumn.Values[i];
			}
		}
		else if (source is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				Values[i] = (float)doubleColumn.values[i];
			}
		}
		else if (source is PointColumn)
		{
			PointColumn lookupColumn = (PointColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				// Lookup columns store keys in values; ToNumber maps a key to its value
				// before the narrowing cast.
				Values[i] = (float)lookupColumn.ToNumber(lookupColumn.values[i]);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void GatherFrom(ColumnBase source, IntColumn indices)
	{
		// Row i takes source row indices[i]. For example, indices [2, 0] gives source row 2
		// followed by source row 0.
		if (source is IntColumn)
		{
			IntColumn intColumn = (IntColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				// Row i takes the source row named by indices; indices must hold at least
				// GetSize() valid positions.
				Values[i] = intColumn.values[indices.values[i]];
			}
		}
		else if (source is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				Values[i] = floatColumn.Values[indices.values[i]];
			}
		}
		else if (source is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				Values[i] = (float)doubleColumn.values[indices.values[i]];
			}
		}
		else if (source is PointColumn)
		{
			PointColumn lookupColumn = (PointColumn)source;
			for (int i = 0; i < source.GetSize(); i++)
			{
				Values[i] = (float)lookupColumn.ToNumber(lookupColumn.values[indices.values[i]]);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override int CompareAt(int first, int second)
	{
		// The sign of the difference gives -1, 0 or 1. For example, 1.5 against 2.0 gives -1.
		return Math.Sign(this.Values[first] - this.Values[second]);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void MoveRange(int from, int to, int count)
	{
		if (from == to)
		{
			return;
		}
		// When the target is to the right, the copy runs backward so overlapping source slots are
		// read before they are overwritten. For example, from 0 to 1 with count 3 writes slot 3
		// first.
		if (from < to)
		{
			for (int i = count - 1; i >= 0; i--)
			{
				this.Values[to + i] = this.Values[from + i];
			}
			return;
		}
		for (int j = 0; j < count; j++)
		{
			this.Values[to + j] = this.Values[from + j];
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void FilterFrom(ColumnBase source, BitArray mask)
	{
		// The source must be a FloatColumn. Kept rows are packed to the front in their original
		// order, and the size is not changed here.
		FloatColumn floatColumn = (FloatColumn)source;
		int target = 0;
		for (int i = 0; i < floatColumn.GetSize(); i++)
		{
			if (mask[i])
			{
				this.Values[target] = floatColumn.Values[i];
				target++;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Swap(int first, int second)
	{
		float value = Values[second];
		Values[second] = Values[first];
		Values[first] = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int Add(float value)
	{
		// When the count reaches Capacity, GrowStorage is called before the write so the slot at Size
		// exists.
		if (Size == Capacity)
		{
			GrowStorage();
		}
		this.Values[Size] = value;
		int index = Size;
		Size++;
		return index;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void RemoveRow(int index)
	{
		// Each later entry shifts one slot left over the removed row, and then the count drops by
		// one.
		for (int i = index + 1; i < this.GetSize(); i++)
		{
			this.Values[i - 1] = this.Values[i];
		}
		this.SetSize(this.GetSize() - 1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Permute(IntColumn order)
	{
		order.GetSize();
		// A snapshot is needed because order may name a slot that has already been overwritten.
		// For example, order [1, 0] on [a, b] gives [b, a].
		float[] array = new float[this.GetSize()];
		for (int i = 0; i < this.GetSize(); i++)
		{
			array[i] = this.Values[i];
		}
		for (int j = 0; j < this.GetSize(); j++)
		{
			this.Values[j] = array[order.values[j]];
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Insert(int index, float value)
	{
		// The size grows first, then entries from index onward shift right, starting at the new
		// last slot.
		SetSize(GetSize() + 1);
		for (int i = GetSize() - 1; i >= index + 1; i--)
		{
			this.Values[i] = this.Values[i - 1];
		}
		this.Values[index] = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetValue(int index)
	{
		return this.Values[index];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetValue(int index, float value)
	{
		this.Values[index] = value;
	}
}
