using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class DoubleColumn : ColumnBase
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_0(int count, int capacity)
	{
		// With no rows in use nothing needs keeping, so a fresh zeroed array is enough.
		if (count <= 0)
		{
			this.double_0 = new double[capacity];
			return;
		}
		int num = this.double_0.Length;
		double[] array = new double[num];
		for (int i = 0; i < num; i++)
		{
			array[i] = this.double_0[i];
		}
		this.double_0 = new double[capacity];
		// When shrinking, values beyond the new capacity are dropped.
		if (num > capacity)
		{
			num = capacity;
		}
		for (int i = 0; i < num; i++)
		{
			this.double_0[i] = array[i];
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
				this.double_0[i] = intColumn.int_2[i];
			}
		}
		else if (source is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.double_0[i] = floatColumn.Values[i];
			}
		}
		else if (source is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.double_0[i] = doubleColumn.double_0[i];
			}
		}
		else if (source is PointColumn)
		{
			PointColumn structColumn = (PointColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.double_0[i] = structColumn.method_31(structColumn.gstruct0_0[i]);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_2(ColumnBase source, IntColumn order)
	{
		if (source is IntColumn)
		{
			IntColumn intColumn = (IntColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				// Entry i of order names the source row that becomes row i here. Every index must
				// be below the source's length.
				this.double_0[i] = intColumn.int_2[order.int_2[i]];
			}
		}
		else if (source is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.double_0[i] = floatColumn.Values[order.int_2[i]];
			}
		}
		else if (source is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.double_0[i] = doubleColumn.double_0[order.int_2[i]];
			}
		}
		else if (source is PointColumn)
		{
			PointColumn structColumn = (PointColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.double_0[i] = structColumn.method_31(structColumn.gstruct0_0[order.int_2[i]]);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override int vmethod_3(int first, int second)
	{
		// Only the sign of the comparison is returned, so the result is always -1, 0 or 1. A NaN
		// orders before every other value and equal to another NaN.
		return Math.Sign(this.double_0[first].CompareTo(this.double_0[second]));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_4(int source, int target, int length)
	{
		if (source == target)
		{
			return;
		}
		if (source < target)
		{
			// Walking backwards keeps an overlapping forward move from overwriting source values
			// before they are read, as in memmove. For example, source 2, target 4, length 3
			// copies index 4 to 6, then 3 to 5, then 2 to 4.
			for (int i = length - 1; i >= 0; i--)
			{
				this.double_0[target + i] = this.double_0[source + i];
			}
		}
		else
		{
			// With the target before the source, a front-to-back walk reads each value before any
			// write reaches it.
			for (int i = 0; i < length; i++)
			{
				this.double_0[target + i] = this.double_0[source + i];
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_5(ColumnBase source, BitArray filter)
	{
		// This cast throws for any source other than a double column.
		DoubleColumn doubleColumn = (DoubleColumn)source;
		int target = 0;
		// Kept rows are packed to the front in their original order. For example, a filter of
		// 1,0,1 over 10,20,30 writes 10 and 30 to rows 0 and 1.
		for (int i = 0; i < doubleColumn.method_27(); i++)
		{
			if (filter[i])
			{
				this.double_0[target] = doubleColumn.double_0[i];
				target++;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void vmethod_7(int first, int second)
	{
		double num = this.double_0[second];
		this.double_0[second] = this.double_0[first];
		this.double_0[first] = num;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_29(double value)
	{
		// A full array is grown before the write, so the slot at the count always exists.
		if (this.int_0 == this.int_1)
		{
			this.method_7();
		}
		this.double_0[this.int_0] = value;
		int index = this.int_0;
		this.int_0++;
		return index;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_30(DoubleColumn other)
	{
		// Room for both sets of rows is reserved before any copy.
		this.method_26(this.int_0 + other.method_27());
		for (int i = 0; i < other.method_27(); i++)
		{
			this.double_0[this.int_0 + i] = other.method_32(i);
		}
		this.int_0 += other.method_27();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void vmethod_8(int index)
	{
		for (int i = index + 1; i < this.method_27(); i++)
		{
			this.double_0[i - 1] = this.double_0[i];
		}
		this.method_28(this.method_27() - 1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void vmethod_6(IntColumn order)
	{
		order.method_27();
		// The values are copied out first because a permutation read in place would pick up slots
		// already overwritten.
		double[] array = new double[this.method_27()];
		for (int i = 0; i < this.method_27(); i++)
		{
			array[i] = this.double_0[i];
		}
		for (int i = 0; i < this.method_27(); i++)
		{
			this.double_0[i] = array[order.int_2[i]];
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_31(int index, double value)
	{
		// The count is raised first so that the shift loop covers the new last row.
		this.method_28(this.method_27() + 1);
		for (int i = this.method_27() - 1; i >= index + 1; i--)
		{
			this.double_0[i] = this.double_0[i - 1];
		}
		this.double_0[index] = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double method_32(int index)
	{
		return this.double_0[index];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_33(int index, double value)
	{
		this.double_0[index] = value;
	}

	public double[] double_0;
}
