using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Column of ints (also the engine's index and order lists); only the first method_27() slots of
/// int_2 hold entries.
/// </summary>
[ComVisible(false)]
[DefaultMember("Item")]
public sealed class IntColumn : ColumnBase
{
	public int[] int_2;

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_0(int count, int capacity)
	{
		// With no previous capacity there is nothing to keep.
		if (count <= 0)
		{
			this.int_2 = new int[capacity];
			return;
		}
		int length = this.int_2.Length;
		int[] previous = new int[length];
		for (int i = 0; i < length; i++)
		{
			previous[i] = this.int_2[i];
		}
		this.int_2 = new int[capacity];
		if (length > capacity)
		{
			length = capacity;
		}
		for (int i = 0; i < length; i++)
		{
			this.int_2[i] = previous[i];
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_1(ColumnBase source)
	{
		// Float and double values are cast to int, which truncates toward zero.
		if (source is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.int_2[i] = (int)floatColumn.Values[i];
			}
		}
		else if (source is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.int_2[i] = (int)doubleColumn.double_0[i];
			}
		}
		else if (source is IntColumn)
		{
			IntColumn intColumn = (IntColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.int_2[i] = intColumn.int_2[i];
			}
		}
		else if (source is PointColumn)
		{
			PointColumn structColumn = (PointColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.int_2[i] = (int)structColumn.method_31(structColumn.gstruct0_0[i]);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_2(ColumnBase source, IntColumn indices)
	{
		if (source is FloatColumn)
		{
			FloatColumn floatColumn = (FloatColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.int_2[i] = (int)floatColumn.Values[indices.int_2[i]];
			}
		}
		else if (source is DoubleColumn)
		{
			DoubleColumn doubleColumn = (DoubleColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.int_2[i] = (int)doubleColumn.double_0[indices.int_2[i]];
			}
		}
		else if (source is IntColumn)
		{
			IntColumn intColumn = (IntColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.int_2[i] = intColumn.int_2[indices.int_2[i]];
			}
		}
		else if (source is PointColumn)
		{
			PointColumn structColumn = (PointColumn)source;
			for (int i = 0; i < source.method_27(); i++)
			{
				this.int_2[i] = (int)structColumn.method_31(structColumn.gstruct0_0[indices.int_2[i]]);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override int vmethod_3(int first, int second)
	{
		return this.int_2[first] - this.int_2[second];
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
			// Backwards, so that an overlapping forward move reads each value before it is
			// overwritten.
			for (int i = length - 1; i >= 0; i--)
			{
				this.int_2[target + i] = this.int_2[source + i];
			}
		}
		else
		{
			for (int i = 0; i < length; i++)
			{
				this.int_2[target + i] = this.int_2[source + i];
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_5(ColumnBase source, BitArray mask)
	{
		IntColumn intColumn = (IntColumn)source;
		int target = 0;
		for (int i = 0; i < intColumn.method_27(); i++)
		{
			if (mask[i])
			{
				this.int_2[target] = intColumn.int_2[i];
				target++;
			}
		}
	}

	/// <summary>Fills the column with 0, 1, ..., size - 1 (the identity order).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_29(int size)
	{
		this.method_28(size);
		for (int i = 0; i < this.method_27(); i++)
		{
			this.int_2[i] = i;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void vmethod_7(int first, int second)
	{
		int value = this.int_2[second];
		this.int_2[second] = this.int_2[first];
		this.int_2[first] = value;
	}

	/// <summary>Appends a value and returns its index.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_30(int value)
	{
		if (this.int_0 == this.int_1)
		{
			this.method_7();
		}
		this.int_2[this.int_0] = value;
		int index = this.int_0;
		this.int_0++;
		return index;
	}

	/// <summary>Appends all values of another int column.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_31(IntColumn other)
	{
		this.method_26(this.int_0 + other.method_27());
		for (int i = 0; i < other.method_27(); i++)
		{
			this.int_2[this.int_0 + i] = other.method_33(i);
		}
		this.int_0 += other.method_27();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void vmethod_8(int index)
	{
		for (int i = index + 1; i < this.method_27(); i++)
		{
			this.int_2[i - 1] = this.int_2[i];
		}
		this.method_28(this.method_27() - 1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void vmethod_6(IntColumn order)
	{
		// Copied out first: a permutation read in place would pick up slots already overwritten.
		int[] array = new int[this.method_27()];
		for (int i = 0; i < this.method_27(); i++)
		{
			array[i] = this.int_2[i];
		}
		for (int i = 0; i < this.method_27(); i++)
		{
			this.int_2[i] = array[order.int_2[i]];
		}
	}

	/// <summary>Inserts a value at index, moving the later values up by one.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_32(int index, int value)
	{
		this.method_28(this.method_27() + 1);
		for (int i = this.method_27() - 1; i >= index + 1; i--)
		{
			this.int_2[i] = this.int_2[i - 1];
		}
		this.int_2[index] = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_33(int index)
	{
		return this.int_2[index];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_34(int index, int value)
	{
		this.int_2[index] = value;
	}
}
