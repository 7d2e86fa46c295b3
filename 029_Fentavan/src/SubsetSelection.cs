using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;
using Fentavan.DataSign;

[ComVisible(false)]
[DefaultMember("Item")]
public abstract class SubsetSelection : CalcStepBase
{
	private int searchSteps;

	private double elapsedSeconds;

	protected IntColumn gclass121_0;

	protected int int_1;

	protected int int_2;

	protected BitArray bitArray_0;

	protected int int_3;

	protected int int_4;

	protected int int_5;

	private IntKeyIndex lengthIndex;

	private IntColumn searchPath;

	public LinkGraph gclass134_0;

	public int int_6;

	public FentavanGClass131 gclass131_0;

	/// <summary>
	/// A selection with an empty length index and search path; the sizes and capacity are set
	/// before it runs.
	/// </summary>
	protected SubsetSelection()
	{
		lengthIndex = new IntKeyIndex();
		searchPath = new IntColumn();
	}

	protected abstract void vmethod_0();

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_3(int int_7)
	{
		if (gclass134_0 != null)
		{
			gclass134_0.Mark(int_7);
		}
		int_4++;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_4(int int_7)
	{
		if (gclass134_0 != null)
		{
			gclass134_0.Unmark(int_7);
		}
		int_4--;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_5()
	{
		if (gclass134_0 != null)
		{
			gclass134_0.UnmarkAll();
		}
		int_4 = 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_6(int int_7, int int_8)
	{
		// Marks int_7 as taken only long enough to check int_8 against it, then unmarks it, so
		// gclass134_0 ends unchanged.
		if (gclass134_0 != null)
		{
			gclass134_0.Mark(int_7);
			bool result = gclass134_0.IsAvailable(int_8);
			gclass134_0.Unmark(int_7);
			return result;
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_7(int int_7)
	{
		return gclass134_0 == null || gclass134_0.IsAvailable(int_7);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_8(int int_7)
	{
		// Accepts a total only if the leftover is zero or at least int_6. For example, with target
		// 1000 and int_6 100, totals 1000 and 900 pass, but 950 fails because a 50 leftover is too
		// short to keep.
		int_7 = int_1 - int_7;
		return int_7 == 0 || int_7 >= int_6;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_9(int int_7)
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual bool vmethod_1(IntColumn gclass121_2, int int_7)
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_10(int int_7)
	{
		// A candidate beats the current best only if its leftover is acceptable and it fills more.
		// On an equal total, it must use fewer pieces (int_4 < int_5).
		if (!method_8(int_7))
		{
			return false;
		}
		if (int_7 > int_2)
		{
			return true;
		}
		if (int_7 != int_2)
		{
			return false;
		}
		return int_4 < int_5;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ClearSelection()
	{
		for (int index = 0; index < int_3; index++)
		{
			bitArray_0[index] = false;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ApplySelection()
	{
		method_5();
		for (int index = 0; index < int_3; index++)
		{
			if (bitArray_0[index])
			{
				method_3(index);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void BuildLengthIndex()
	{
		lengthIndex.method_5();
		for (int index = 0; index < int_3; index++)
		{
			if (!bitArray_0[index] && method_7(index))
			{
				lengthIndex.method_0(gclass121_0.method_33(index), index);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ToggleItem(int index, bool select)
	{
		// A linked partner enters or leaves lengthIndex together with the piece, so neither can be
		// offered on its own.
		int partner = (gclass134_0 != null) ? gclass134_0.GetFirstNeighbor(index) : -1;
		if (select)
		{
			method_3(index);
			lengthIndex.method_3(gclass121_0.method_33(index), index);
			if (partner != -1)
			{
				lengthIndex.method_3(gclass121_0.method_33(partner), partner);
			}
		}
		else
		{
			method_4(index);
			lengthIndex.method_0(gclass121_0.method_33(index), index);
			if (partner != -1)
			{
				lengthIndex.method_0(gclass121_0.method_33(partner), partner);
				method_4(partner);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool FindCombination(IntColumn path, int start, int total)
	{
		// Bounds the search: paths longer than four pieces, or more than 1000 steps in the whole
		// run, are cut off.
		if (path.method_27() > 4)
		{
			return false;
		}
		if (searchSteps > 1000)
		{
			return false;
		}
		searchSteps++;
		// If two or more selected pieces add up to the length of one unselected piece in
		// lengthIndex, that piece replaces them. The total stays the same and the piece count
		// drops.
		if (path.method_27() > 1 && lengthIndex.method_13(total, out int match) == total)
		{
			ToggleItem(match, true);
			bitArray_0[match] = true;
			for (int position = 0; position < path.method_27(); position++)
			{
				int index = path.method_33(position);
				ToggleItem(index, false);
				bitArray_0[index] = false;
			}
			return true;
		}
		for (int index = start; index < int_3; index++)
		{
			if (bitArray_0[index])
			{
				path.method_30(index);
				if (FindCombination(path, index + 1, total + gclass121_0.method_33(index)))
				{
					return true;
				}
				path.method_28(path.method_27() - 1);
			}
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CombineItems()
	{
		BuildLengthIndex();
		searchSteps = 0;
		// Repeats swaps until none is found or the shared step budget is spent. Each pass starts
		// from an empty path.
		while (searchSteps < 1000)
		{
			searchPath.method_28(0);
			if (!FindCombination(searchPath, 0, 0))
			{
				return;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SelectBestPairOrSingle()
	{
		IntColumn order = new IntColumn();
		order.method_29(gclass121_0.method_27());
		gclass121_0.method_19(order, false);
		int low = 0;
		int high = gclass121_0.method_27() - 1;
		int firstItem = -1;
		int secondItem = -1;
		int restartHigh = -1;
		method_5();
		// Pairs are judged as two pieces, so method_10 compares them against int_5 as a two-piece
		// count.
		int_4 = 2;
		// The pointer moves assume order runs from longer items at low to shorter at high. Too
		// long moves low inward and too short moves high.
		while (low < high)
		{
			int first = order.method_33(low);
			int second = order.method_33(high);
			int sum = gclass121_0.method_33(first) + gclass121_0.method_33(second);
			if (method_6(first, second) && method_10(sum))
			{
				int_2 = sum;
				int_5 = int_4;
				firstItem = first;
				secondItem = second;
			}
			// On an exact fit, high keeps moving to find other exact pairs. restartHigh remembers
			// where it started, so the next low can be tried against the same range.
			if (sum == int_1)
			{
				if (restartHigh == -1)
				{
					restartHigh = high;
				}
				high--;
			}
			else if (restartHigh != -1)
			{
				low++;
				high = restartHigh;
			}
			else if (sum > int_1)
			{
				low++;
			}
			else
			{
				high--;
			}
		}
		// A pair replaces the combined selection only if it improved on int_2. A single piece
		// found below can still replace the pair.
		if (firstItem != -1 && secondItem != -1)
		{
			ClearSelection();
			bitArray_0[firstItem] = true;
			bitArray_0[secondItem] = true;
		}
		// Singles are scored as one piece. The first single that improves is kept, and the rest
		// are not checked.
		int_4 = 1;
		for (int position = 0; position < order.method_27(); position++)
		{
			int index = order.method_33(position);
			int length = gclass121_0.method_33(index);
			if (method_10(length))
			{
				int_2 = length;
				int_5 = int_4;
				ClearSelection();
				bitArray_0[index] = true;
				return;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_20()
	{
		elapsedSeconds = 0.0;
		int_2 = 0;
		int_4 = 0;
		// Starting the best piece count at the item count lets any selection with the same total
		// and fewer pieces win.
		int_5 = gclass121_0.method_27();
		int_3 = gclass121_0.method_27();
		DateTime now = DateTime.Now;
		long ticks = now.Ticks;
		bitArray_0 = new BitArray(method_28(), false);
		vmethod_0();
		ApplySelection();
		// The search only runs when gclass131_0 is unset. Otherwise the result is whatever
		// vmethod_0 selected.
		if (gclass131_0 == null)
		{
			CombineItems();
			SelectBestPairOrSingle();
		}
		now = DateTime.Now;
		ticks = now.Ticks - ticks;
		// DateTime ticks are 100 ns, so 25,000,000 ticks gives 2.5 seconds.
		elapsedSeconds = ticks / 1e7;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_21()
	{
		int total = 0;
		for (int index = 0; index < int_3; index++)
		{
			if (bitArray_0[index])
			{
				total += gclass121_0.method_33(index);
			}
		}
		// Holds only if int_2 matches the selected lengths and no unselected allowed piece would
		// still fit in the leftover.
		if (int_2 != total)
		{
			return false;
		}
		int rest = int_1 - total;
		for (int index = 0; index < int_3; index++)
		{
			if (!bitArray_0[index] && method_7(index) && gclass121_0.method_33(index) < rest)
			{
				return false;
			}
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntColumn method_22()
	{
		return gclass121_0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_23(IntColumn gclass121_2)
	{
		gclass121_0 = gclass121_2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_24()
	{
		return int_1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_25(int int_7)
	{
		int_1 = int_7;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_26()
	{
		return int_2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_27(int int_7)
	{
		int_2 = int_7;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_28()
	{
		return int_3;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_29(int int_7)
	{
		return bitArray_0[int_7];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BitArray method_30()
	{
		return bitArray_0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_31(BitArray bitArray_1)
	{
		bitArray_0 = bitArray_1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double method_32()
	{
		return elapsedSeconds;
	}
}
