/*
 * Stores rows of four doubles as four parallel DoubleColumn instances, so row i is the i-th entry
 * of each column. Add appends a full row and AddPair appends two values padded with zeros, so the
 * columns always grow together. GetCount reads the first column's size, and the TryGet methods
 * read a row back by index. Clear empties all four columns at once.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting;

[ComVisible(false)]
public sealed class FentavanGClass90
{
	private DoubleColumn firstValues;

	private DoubleColumn secondValues;

	private DoubleColumn thirdValues;

	private DoubleColumn fourthValues;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Clear()
	{
		firstValues.ClearValues();
		secondValues.ClearValues();
		thirdValues.ClearValues();
		fourthValues.ClearValues();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Add(double double_0, double double_1, double double_2, double double_3)
	{
		firstValues.Add(double_0);
		secondValues.Add(double_1);
		thirdValues.Add(double_2);
		fourthValues.Add(double_3);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AddPair(double double_0, double double_1)
	{
		firstValues.Add(double_0);
		secondValues.Add(double_1);
		// Padding the third and fourth columns with 0.0 keeps every column the same length, which
		// GetCount and TryGet rely on.
		thirdValues.Add(0.0);
		fourthValues.Add(0.0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetCount()
	{
		// The first column's size serves as the row count because every append writes to all four
		// columns.
		return firstValues.GetSize();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool TryGet(int int_0, out double double_0, out double double_1, out double double_2, out double double_3)
	{
        // The outputs are zeroed first, so a false result leaves 0.0 in all four; for example,
        // index 3 with three rows returns false.
        double_0 = 0.0;
        double_1 = 0.0;
        double_2 = 0.0;
        double_3 = 0.0;
        if (int_0 >= GetCount())
        {
            return false;
        }
        double_0 = firstValues.Get(int_0);
        double_1 = secondValues.Get(int_0);
        double_2 = thirdValues.Get(int_0);
        double_3 = fourthValues.Get(int_0);
        return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool TryGetPair(int int_0, out double double_0, out double double_1)
	{
        double_0 = 0.0;
        double_1 = 0.0;
        if (int_0 >= GetCount())
        {
            return false;
        }
        double_0 = firstValues.Get(int_0);
        double_1 = secondValues.Get(int_0);
        return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool l9ZqO23JGKWlDb2OVdR()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool GNBavC3Q0w9I8KGXytH()
	{
		return false;
	}
}
