using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Column of floats; the base class tracks the used count, and only the first method_27() slots of
/// Values hold entries.
/// </summary>
[ComVisible(false)]
public sealed class FloatColumn : ColumnBase
{
	public float[] Values;

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_0(int count, int capacity)
	{
		// With no entries to keep, the old array is simply replaced and nothing is copied.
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
		// Shrinking below the old length drops the trailing values.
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
	protected override void vmethod_1(ColumnBase source)
	{
		if (source is IntColumn)
		{
			IntColumn intColumn = (IntColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				Values[i] = intColumn.int_2[i];
			}
		}
		else if (source is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				Values[i] = floatColumn.Values[i];
			}
		}
		else if (source is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				// Narrowing from double may lose precision or become infinity.
				Values[i] = (float)doubleColumn.double_0[i];
			}
		}
		else if (source is PointColumn)
		{
			PointColumn lookupColumn = (PointColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				// Lookup columns store keys in gstruct0_0; method_31 maps a key to its value
				// before the narrowing cast.
				Values[i] = (float)lookupColumn.method_31(lookupColumn.gstruct0_0[i]);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_2(ColumnBase source, IntColumn indices)
	{
		if (source is IntColumn)
		{
			IntColumn intColumn = (IntColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				// Row i takes the source row named by indices; indices must hold at least
				// method_27() valid positions.
				Values[i] = intColumn.int_2[indices.int_2[i]];
			}
		}
		else if (source is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				Values[i] = floatColumn.Values[indices.int_2[i]];
			}
		}
		else if (source is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				Values[i] = (float)doubleColumn.double_0[indices.int_2[i]];
			}
		}
		else if (source is PointColumn)
		{
			PointColumn lookupColumn = (PointColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				Values[i] = (float)lookupColumn.method_31(lookupColumn.gstruct0_0[indices.int_2[i]]);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override int vmethod_3(int first, int second)
	{
		// The float difference can round to zero for nearby values and is NaN when either value is
		// NaN, in which case Math.Sign throws ArithmeticException.
		return Math.Sign(this.Values[first] - this.Values[second]);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_4(int from, int to, int count)
	{
		if (from == to)
		{
			return;
		}
		if (from < to)
		{
			// Moving right with overlapping ranges must copy from the end, or later source slots
			// are overwritten before being read; e.g. from 0, to 1, count 3 copies slot 2 first.
			for (int i = count - 1; i >= 0; i--)
			{
				this.Values[to + i] = this.Values[from + i];
			}
			return;
		}
		// Moving left copies from the front for the same overlap reason.
		for (int j = 0; j < count; j++)
		{
			this.Values[to + j] = this.Values[from + j];
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_5(ColumnBase source, BitArray mask)
	{
		// Throws InvalidCastException unless source is a FloatColumn; Values must fit the count of
		// set mask bits.
		FloatColumn floatColumn = (FloatColumn)source;
		int target = 0;
		for (int i = 0; i < floatColumn.method_27(); i++)
		{
			if (mask[i])
			{
				this.Values[target] = floatColumn.Values[i];
				target++;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void vmethod_7(int first, int second)
	{
		float value = Values[second];
		Values[second] = Values[first];
		Values[first] = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int Add(float value)
	{
		// When the count reaches int_1, method_7 is called before the write so the slot at int_0
		// exists.
		if (int_0 == int_1)
		{
			method_7();
		}
		this.Values[int_0] = value;
		int index = int_0;
		int_0++;
		return index;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void vmethod_8(int index)
	{
		for (int i = index + 1; i < this.method_27(); i++)
		{
			this.Values[i - 1] = this.Values[i];
		}
		this.method_28(this.method_27() - 1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void vmethod_6(IntColumn order)
	{
		order.method_27();
		// A snapshot is needed because the reorder reads positions already overwritten in place.
		float[] array = new float[this.method_27()];
		for (int i = 0; i < this.method_27(); i++)
		{
			array[i] = this.Values[i];
		}
		for (int j = 0; j < this.method_27(); j++)
		{
			this.Values[j] = array[order.int_2[j]];
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Insert(int index, float value)
	{
		// Growing the count first makes the last slot valid for the shift that follows.
		method_28(method_27() + 1);
		for (int i = method_27() - 1; i >= index + 1; i--)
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
