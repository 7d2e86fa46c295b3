using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Fentavan.DataCutting;
using Sharpnest;

namespace Fentavan.DataCutting;
[ComVisible(false)]
public abstract class LayoutEngineBase : CalcStepBase
{
	protected IntColumn gclass121_0;
	protected int int_0;
	protected int int_1;
	protected int int_2;
	protected IntColumn gclass121_1;
	protected IntColumn gclass121_2;
	protected IntColumn gclass121_3;
	protected IntColumn gclass121_4;
	protected DoubleColumn gclass123_0;
	protected IntColumn gclass121_5;
	protected IntColumn gclass121_6;
	protected double double_0;
	protected int int_3;
	protected IntKeyIndex gclass72_0;
	protected IntColumn gclass121_7;
	protected IntKeyIndex gclass72_1;
	protected IntColumn gclass121_8;
	protected IntKeyIndex gclass72_2;
	private IntKeyIndex stripIndex;
	private Dictionary<long, int> sizeCounts;
	protected SubsetSelection gclass26_0;
	private Knapsack knapsack;
	protected BitArray bitArray_0;
	private BitArray largeParts;
	protected bool bool_0;
	private bool secondPass;
	protected bool bool_2;
	protected bool bool_3;
	protected bool bool_4;
	private int searchDepth;
	protected LinkGraph gclass134_0;
	protected CutTreeBuilder gclass91_0;
	protected int int_5;
	protected int int_6;
	private bool extendedMode;
	protected double double_1;
	private IntColumn secondarySizes;
	private IntColumn primarySizes;
	public int int_7;
	public int int_8;
	public double double_2;
	public int int_9;
	public bool bool_6;
	public IntColumn gclass121_11;
	public IntColumn gclass121_12;
	public IntColumn gclass121_13;
	public BitArray bitArray_2;
	public BitArray bitArray_3;
	public bool bool_7;
	/// <summary>
	/// A layout engine with empty part, strip and size tables, an empty knapsack, link graph and
	/// cut-tree builder; the runner hands it the part tables and settings before each run.
	/// </summary>
	protected LayoutEngineBase()
	{
		gclass121_0 = new IntColumn();
		gclass121_1 = new IntColumn();
		gclass121_2 = new IntColumn();
		gclass121_3 = new IntColumn();
		gclass121_4 = new IntColumn();
		gclass123_0 = new DoubleColumn();
		gclass121_5 = new IntColumn();
		gclass121_6 = new IntColumn();
		gclass72_0 = new IntKeyIndex();
		gclass121_7 = new IntColumn();
		gclass72_1 = new IntKeyIndex();
		gclass121_8 = new IntColumn();
		gclass72_2 = new IntKeyIndex();
		stripIndex = new IntKeyIndex();
		sizeCounts = new Dictionary<long, int>();
		knapsack = new Knapsack();
		gclass134_0 = new LinkGraph();
		gclass91_0 = new CutTreeBuilder();
		secondarySizes = new IntColumn();
		primarySizes = new IntColumn();
	}
	protected abstract bool vmethod_2(PatternList gclass140_0, int int_10, int int_11, int int_12, int int_13, bool bool_8);
	protected abstract void vmethod_4(int int_10, int int_11);
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_3(int int_10, bool bool_8)
	{
		// Availability is tracked per slot, so toggling a rotated variant also changes its upright
		// twin.
		int slot = method_50(gclass121_13.method_33(int_10));
		// The counter int_1 changes only on a real flip, so repeated calls with the same value
		// leave it unchanged.
		if (bool_8 != bitArray_0[slot])
		{
			bitArray_0[slot] = bool_8;
			if (bool_8)
			{
				int_1++;
			}
			else
			{
				int_1--;
			}
			vmethod_0(int_10, bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void vmethod_0(int int_10, bool bool_8)
	{
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_4(IntColumn gclass121_14, bool bool_8)
	{
		for (int i = 0; i < gclass121_14.method_27(); i++)
		{
			method_3(gclass121_14.method_33(i), bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_5(List<IntColumn> list_0, bool bool_8)
	{
		for (int i = 0; i < list_0.Count; i++)
		{
			method_4(list_0[i], bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected double method_6(SamePart gclass137_0, bool bool_8)
	{
		return method_8(gclass137_0, true, true, bool_8);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected double method_7(SamePart gclass137_0)
	{
		return method_8(gclass137_0, true, true, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected double method_8(SamePart gclass137_0, bool bool_8, bool bool_9, bool bool_10)
	{
		if (gclass137_0 == null)
		{
			return 0.0;
		}
		double result = 0.0;
		if (!gclass137_0.IsLeaf())
		{
			int index = gclass121_0.method_33(gclass137_0.GetIndex());
			result = (double)gclass121_11.method_33(index) * (double)gclass121_12.method_33(index);
		}
		else if (bool_10)
		{
			SamePartLeaf composite = (SamePartLeaf)gclass137_0;
			result += (double)composite.GetWidth() * (double)composite.GetLength();
		}
		if (bool_8)
		{
			result += method_6(gclass137_0.GetChild(), bool_10);
		}
		if (bool_9)
		{
			result += method_6(gclass137_0.GetSameLengthPart(), bool_10);
		}
		return result;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected double method_9(CuttingPattern gclass139_0, bool bool_8)
	{
		if (gclass139_0 != null)
		{
			return method_6(gclass139_0.parts, bool_8) + method_9(gclass139_0.GetCross(), bool_8) + method_9(gclass139_0.GetNext(), bool_8);
		}
		return 0.0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected double method_10(CuttingPattern gclass139_0)
	{
		return method_9(gclass139_0, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected double method_11(CuttingPattern gclass139_0)
	{
		double result = ((!gclass139_0.crosswise) ? ((double)method_17(gclass139_0, true) * (double)int_5) : ((double)int_6 * (double)method_14(gclass139_0, true)));
		return result - method_7(gclass139_0.parts);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_12(SamePart gclass137_0)
	{
		while (gclass137_0 != null)
		{
			if (gclass137_0.IsLeaf())
			{
				return ((SamePartLeaf)gclass137_0).GetWidth();
			}
			if (gclass137_0.IsRotated())
			{
				return gclass121_11.method_33(gclass121_0.method_33(gclass137_0.GetIndex()));
			}
			return gclass121_12.method_33(gclass121_0.method_33(gclass137_0.GetIndex()));
		}
		return 0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_13(SamePart gclass137_0)
	{
		while (gclass137_0 != null)
		{
			if (gclass137_0.IsLeaf())
			{
				return ((SamePartLeaf)gclass137_0).GetLength();
			}
			if (gclass137_0.IsRotated())
			{
				return gclass121_12.method_33(gclass121_0.method_33(gclass137_0.GetIndex()));
			}
			return gclass121_11.method_33(gclass121_0.method_33(gclass137_0.GetIndex()));
		}
		return 0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_14(CuttingPattern gclass139_0, bool bool_8)
	{
		if (gclass139_0 == null)
		{
			return 0;
		}
		int result = method_13(gclass139_0.parts);
		SamePart samePart = gclass139_0.crosswise ? gclass139_0.parts.GetChild() : gclass139_0.parts.GetSameLengthPart();
		while (samePart != null)
		{
			result += method_13(samePart);
			samePart = samePart.GetSameLengthPart();
		}
		if (gclass139_0.crosswise && !bool_8)
		{
			result += method_14(gclass139_0.GetNext(), false);
		}
		return result;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_15(CuttingPattern gclass139_0)
	{
		return method_14(gclass139_0, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_16(CuttingPattern gclass139_0)
	{
		if (gclass139_0 != null && gclass139_0.parts.GetRawIndex() == -27)
		{
			gclass139_0.CountParts();
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_17(CuttingPattern gclass139_0, bool bool_8)
	{
		if (gclass139_0 == null)
		{
			return 0;
		}
		int result = method_12(gclass139_0.parts);
		SamePart samePart = gclass139_0.crosswise ? gclass139_0.parts.GetSameLengthPart() : gclass139_0.parts.GetChild();
		while (samePart != null)
		{
			result += method_12(samePart);
			samePart = samePart.GetSameLengthPart();
		}
		if (!gclass139_0.crosswise && !bool_8)
		{
			result += method_17(gclass139_0.GetNext(), false);
		}
		return result;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_18(CuttingPattern gclass139_0)
	{
		return method_17(gclass139_0, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_19(CuttingPattern gclass139_0)
	{
		return method_20(gclass139_0, true);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_20(CuttingPattern gclass139_0, bool bool_8)
	{
		if (gclass139_0 != null)
		{
			CutTreeNode iside = gclass91_0.Build(gclass139_0, bool_8, 0, 0, 0);
			return gclass91_0.GetWidth(iside);
		}
		return 0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_21(CuttingPattern gclass139_0)
	{
		return method_22(gclass139_0, true);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_22(CuttingPattern gclass139_0, bool bool_8)
	{
		if (gclass139_0 != null)
		{
			CutTreeNode iside = gclass91_0.Build(gclass139_0, bool_8, 0, 0, 0);
			return gclass91_0.GetHeight(iside);
		}
		return 0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_23(CuttingPattern gclass139_0, bool bool_8)
	{
		if (!gclass139_0.crosswise)
		{
			return method_17(gclass139_0, bool_8);
		}
		return method_14(gclass139_0, bool_8);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_24(CuttingPattern gclass139_0, bool bool_8)
	{
		if (gclass139_0 == null)
		{
			return 0;
		}
		if (!gclass139_0.crosswise)
		{
			return method_14(gclass139_0, bool_8);
		}
		return method_17(gclass139_0, bool_8);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_25(SamePart gclass137_0)
	{
		if (gclass137_0 != null && !gclass137_0.IsLeaf())
		{
			return bitArray_0[gclass137_0.GetIndex()];
		}
		return false;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_26(SamePart gclass137_0, bool bool_8)
	{
		if (gclass137_0 == null || gclass137_0.IsLeaf())
		{
			return;
		}
		int index = gclass137_0.GetIndex();
		if (bool_8 != bitArray_0[index])
		{
			bitArray_0[index] = bool_8;
			if (bool_8)
			{
				int_1++;
			}
			else
			{
				int_1--;
			}
			vmethod_0(index, bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_27(SamePart gclass137_0, bool bool_8)
	{
		method_28(gclass137_0, bool_8, true, true);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_28(SamePart gclass137_0, bool bool_8, bool bool_9, bool bool_10)
	{
		if (gclass137_0 == null || gclass137_0.IsLeaf())
		{
			return;
		}
		method_26(gclass137_0, bool_8);
		if (bool_9)
		{
			method_27(gclass137_0.GetChild(), bool_8);
		}
		if (bool_10)
		{
			method_27(gclass137_0.GetSameLengthPart(), bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_29(CuttingPattern gclass139_0, bool bool_8)
	{
		if (gclass139_0 != null)
		{
			method_27(gclass139_0.parts, bool_8);
			method_29(gclass139_0.GetCross(), bool_8);
			method_29(gclass139_0.GetNext(), bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_30(PatternList gclass140_0, bool bool_8)
	{
		for (int i = 0; i < gclass140_0.method_20(); i++)
		{
			method_29(gclass140_0.method_15(i), bool_8);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_31(int int_10)
	{
		if (int_10 >= 0)
		{
			return true;
		}
		// A negative id marks a rotated variant. Whether it may be used is read from bitArray_2 at
		// the same slot that method_50 produces.
		int slot = -1 - int_10;
		return bitArray_2[slot];
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_32(int int_10, bool bool_8)
	{
		int id = gclass121_13.method_33(int_10);
		if (!method_31(id))
		{
			return false;
		}
		int slot = method_50(id);
		if (!bitArray_0[slot])
		{
			return false;
		}
		return vmethod_1(int_10, bool_8);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsLargePart(int partIndex)
	{
		return bool_0 && largeParts[method_50(gclass121_13.method_33(partIndex))];
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_34(int int_10)
	{
		return method_32(int_10, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual bool vmethod_1(int int_10, bool bool_8)
	{
		return true;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FillIndex(IntKeyIndex index, IntColumn keys)
	{
		index.method_5();
		for (int i = 0; i < keys.method_27(); i++)
		{
			index.method_0(keys.method_33(i), i);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FillIndexWithValues(IntKeyIndex index, IntColumn keys, IntColumn values)
	{
		index.method_5();
		for (int i = 0; i < keys.method_27(); i++)
		{
			index.method_0(keys.method_33(i), values.method_33(i));
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SortKeysByGroupSize(IntKeyIndex index, IntColumn keys)
	{
		IntColumn groupSizes = new IntColumn();
		IntColumn order = new IntColumn();
		int key = index.method_20();
		keys.method_28(0);
		while (!SortedIndex<int>.smethod_2(key))
		{
			keys.method_30(key);
			IntColumn group = index.method_16(key);
			groupSizes.method_30(group.method_27());
			// The original positions are recorded so that keys can be reordered by group size
			// through this index list.
			order.method_30(order.method_27());
			key = index.method_14(key + 1);
		}
		groupSizes.method_19(order, false);
		keys.vmethod_6(order);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool ExceedsHalfSheet(int width, int height)
	{
		// A part counts as large when its longer side exceeds half of the sheet's shorter side.
		// For example, on a 2000x1200 sheet any side over 600 counts.
		int shorterSide = ((int_5 > int_6) ? int_6 : int_5);
		return (width > height ? width : height) > (shorterSide >> 1);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializePartState()
	{
		// int_0 ends as the highest slot index, so both bit arrays get int_0 + 1 entries. All
		// slots start available and none start large.
		int_0 = 0;
		double_0 = 0.0;
		for (int i = 0; i < gclass121_13.method_27(); i++)
		{
			int slot = method_50(gclass121_13.method_33(i));
			if (slot > int_0)
			{
				int_0 = slot;
			}
		}
		bitArray_0 = new BitArray(int_0 + 1, true);
		largeParts = new BitArray(int_0 + 1, false);
		gclass121_0.method_28(int_0 + 1);
		int_1 = 0;
		for (int j = 0; j < gclass121_13.method_27(); j++)
		{
			int id = gclass121_13.method_33(j);
			// Only upright entries add to the total part area and the counter, so a rotated twin
			// is never counted twice.
			if (id >= 0)
			{
				gclass121_0.method_34(id, j);
				int_1++;
				double_0 += (double)gclass121_11.method_33(j) * (double)gclass121_12.method_33(j);
				largeParts[id] = ExceedsHalfSheet(gclass121_11.method_33(j), gclass121_12.method_33(j));
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_40(int int_10)
	{
		return method_41(int_10, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_41(int int_10, bool bool_8)
	{
		// An offset is acceptable when it is exactly zero or at least the minimum trim distance.
		// Negative values are allowed only when the flag is set and their magnitude reaches the
		// trim.
		if (int_10 == 0 || int_10 >= int_7)
		{
			return true;
		}
		if (!bool_8)
		{
			return false;
		}
		return -int_10 >= int_7;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_42(int int_10)
	{
		return gclass121_11.method_33(int_10);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_43(IntColumn gclass121_14)
	{
		int total = 0;
		for (int i = 0; i < gclass121_14.method_27(); i++)
		{
			total += method_42(gclass121_14.method_33(i));
		}
		return total;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_44(int int_10)
	{
		return gclass121_12.method_33(int_10);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_45(IntColumn gclass121_14)
	{
		int total = 0;
		for (int i = 0; i < gclass121_14.method_27(); i++)
		{
			total += method_44(gclass121_14.method_33(i));
		}
		return total;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_46(int int_10, bool bool_8)
	{
		if (bool_8)
		{
			return method_42(int_10);
		}
		return method_44(int_10);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_47(IntColumn gclass121_14, bool bool_8)
	{
		int total = 0;
		for (int i = 0; i < gclass121_14.method_27(); i++)
		{
			total += method_46(gclass121_14.method_33(i), bool_8);
		}
		return total;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_48(int int_10, bool bool_8)
	{
		if (bool_8)
		{
			return method_44(int_10);
		}
		return method_42(int_10);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_49(IntColumn gclass121_14, bool bool_8)
	{
		if (bool_8)
		{
			return method_45(gclass121_14);
		}
		return method_43(gclass121_14);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_50(int int_10)
	{
		// Rotated parts are stored with negative ids. This maps id -1 to slot 0 and -3 to slot 2,
		// so both orientations of a part share one availability bit.
		if (int_10 < 0)
		{
			return -1 - int_10;
		}
		return int_10;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_51(IntColumn gclass121_14)
	{
		gclass134_0.Reset(gclass121_14.method_27());
		IntColumn upright = new IntColumn();
		upright.method_28(bitArray_0.Length);
		IntColumn rotated = new IntColumn();
		rotated.method_28(upright.method_27());
		for (int i = 0; i < upright.method_27(); i++)
		{
			upright.method_34(i, -1);
			rotated.method_34(i, -1);
		}
		for (int j = 0; j < gclass121_14.method_27(); j++)
		{
			int part = gclass121_14.method_33(j);
			if (part < 0)
			{
				continue;
			}
			int id = gclass121_13.method_33(part);
			int slot = method_50(id);
			if (id >= 0)
			{
				upright.method_34(slot, j);
			}
			else
			{
				rotated.method_34(slot, j);
			}
		}
		// Pairs each rotated entry with the upright entry for the same slot, once per slot. The
		// rotated position is cleared after pairing so the pair is not registered twice.
		for (int k = 0; k < gclass121_14.method_27(); k++)
		{
			int part = gclass121_14.method_33(k);
			if (part < 0)
			{
				continue;
			}
			int slot = method_50(gclass121_13.method_33(part));
			if (rotated.method_33(slot) == -1 || upright.method_33(slot) == -1)
			{
				continue;
			}
			gclass134_0.Connect(rotated.method_33(slot), upright.method_33(slot));
			rotated.method_34(slot, -1);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected long method_52(int int_10, int int_11)
	{
		// Packs two ints into one 64-bit key, with the first value in the high 32 bits. For
		// example, (3, 5) gives 3 * 2^32 + 5. A negative second value borrows from the high half,
		// but widths and heights are taken to be non-negative.
		return ((long)int_10 << 32) + int_11;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool TryReserveSize(int width, int height, long limit)
	{
		long key = method_52(width, height);
		// The area is computed in long to avoid int overflow on large sheets.
		long area = width;
		area *= height;
		if (!sizeCounts.TryGetValue(key, out var count))
		{
			count = 0;
		}
		if ((count + 1) * area > limit)
		{
			return false;
		}
		sizeCounts[key] = count + 1;
		return true;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_54(int int_10, int int_11, int int_12, int int_13, bool bool_8, bool bool_9)
	{
		if (!bool_9)
		{
			// In non-strict mode a part fits when each leftover is zero or at least the minimum
			// trim. For example, with trim 5, a gap of 3 is rejected, while gaps of 0 or 5 are
			// accepted.
			return method_40(int_13 - int_11) && method_40(int_12 - int_10);
		}
		// In strict mode only the dimension across the strip must match exactly, and the other is
		// not checked.
		if (bool_8)
		{
			return int_11 == int_13;
		}
		return int_10 == int_12;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_55(int int_10, int int_11, int int_12, bool bool_8)
	{
		int int_13 = method_42(int_10);
		int int_14 = method_44(int_10);
		return method_54(int_13, int_14, int_11, int_12, bool_8, false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool FitsAndReserve(int width, int height, int sheetWidth, int sheetHeight, long limit, bool alongWidth, bool strict)
	{
		bool fits = method_54(width, height, sheetWidth, sheetHeight, alongWidth, strict);
		if (fits)
		{
			fits = TryReserveSize(width, height, limit);
		}
		return fits;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_57(int int_10, int int_11, bool bool_8, bool bool_9)
	{
		gclass121_1.method_28(0);
		gclass121_3.method_28(0);
		sizeCounts.Clear();
		long limit = int_10;
		limit *= int_11;
		bool hasLargePart = false;
		// Gathers every still-available part that fits the sheet, within the per-size area cap.
		// Only large parts go on to the result when any large part qualifies.
		for (int i = 0; i < gclass121_13.method_27(); i++)
		{
			if (!method_34(i))
			{
				continue;
			}
			int height = method_44(i);
			int width = method_42(i);
			if (!FitsAndReserve(width, height, int_10, int_11, limit, bool_8, bool_9))
			{
				continue;
			}
			if (IsLargePart(i))
			{
				hasLargePart = true;
			}
			gclass121_3.method_30(i);
		}
		for (int k = 0; k < gclass121_3.method_27(); k++)
		{
			int part = gclass121_3.method_33(k);
			if (!hasLargePart || IsLargePart(part))
			{
				gclass121_1.method_30(part);
			}
		}
		gclass121_3.method_28(0);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_58(IntColumn gclass121_14, bool bool_8, IntColumn gclass121_15)
	{
		gclass121_15.method_28(gclass121_14.method_27());
		for (int i = 0; i < gclass121_14.method_27(); i++)
		{
			int part = gclass121_14.method_33(i);
			gclass121_15.method_34(i, bool_8 ? method_44(part) : method_42(part));
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_59()
	{
		// Finds square parts whose slot was already seen, which are duplicates of an earlier
		// entry, and removes them from all three parallel lists. Every slot is made available
		// again afterwards.
		bitArray_0.SetAll(value: false);
		gclass121_1.method_28(0);
		for (int i = 0; i < gclass121_11.method_27(); i++)
		{
			int slot = method_50(gclass121_13.method_33(i));
			if (bitArray_0[slot] && gclass121_11.method_33(i) == gclass121_12.method_33(i))
			{
				gclass121_1.method_30(i);
			}
			bitArray_0[slot] = true;
		}
		gclass121_11.method_22(gclass121_1);
		gclass121_12.method_22(gclass121_1);
		gclass121_13.method_22(gclass121_1);
		bitArray_0.SetAll(value: true);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SelectByLayout(IntColumn parts, int capacity, BitArray selected)
	{
		method_51(parts);
		gclass26_0 = SubsetSelectionRunner.smethod_0(gclass121_4, capacity, true);
		gclass26_0.gclass134_0 = gclass134_0;
		gclass26_0.int_6 = int_7;
		BitArray restrictions = null;
		if (bitArray_3 != null)
		{
			restrictions = new BitArray(gclass121_4.method_27(), defaultValue: false);
			FillRestrictions(parts, null, restrictions);
		}
		SubsetSelectionRunner.smethod_2(gclass26_0, restrictions);
		for (int i = 0; i < parts.method_27(); i++)
		{
			selected[i] = gclass26_0.method_29(i);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool CollectCandidates(IntColumn parts, int capacity, bool across, bool upright, IntColumn candidates)
	{
		for (int i = 0; i < parts.method_27(); i++)
		{
			int part = parts.method_33(i);
			int crossSize = (across ? method_44(part) : method_42(part));
			double length = (across ? method_42(part) : method_44(part));
			if (upright && length > crossSize)
			{
				continue;
			}
			candidates.method_30(i);
			gclass121_2.method_30(crossSize);
			gclass123_0.method_29(length * crossSize);
		}
		return candidates.method_27() > 0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FillRestrictions(IntColumn parts, IntColumn subset, BitArray flags)
	{
		if (subset == null)
		{
			for (int i = 0; i < parts.method_27(); i++)
			{
				int part = parts.method_33(i);
				flags[i] = bitArray_3[method_50(gclass121_13.method_33(part))];
			}
			return;
		}
		for (int j = 0; j < subset.method_27(); j++)
		{
			int part = parts.method_33(subset.method_33(j));
			flags[j] = bitArray_3[method_50(gclass121_13.method_33(part))];
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SelectByKnapsack(IntColumn parts, int capacity, bool across, BitArray selected)
	{
		IntColumn candidates = new IntColumn();
		gclass121_2.method_28(0);
		gclass123_0.method_28(0);
		// Upright-only candidates are tried first, where a part's length does not exceed its cross
		// size. All parts are used only when none qualify.
		if (!CollectCandidates(parts, capacity, across, true, candidates) && !CollectCandidates(parts, capacity, across, false, candidates))
		{
			return;
		}
		KnapsackSolver.smethod_0(gclass123_0, gclass121_3);
		knapsack.method_16(gclass121_3);
		knapsack.method_14(gclass121_2);
		knapsack.method_18(capacity);
		if (bitArray_3 != null)
		{
			knapsack.bitArray_2 = new BitArray(gclass121_2.method_27(), defaultValue: false);
			FillRestrictions(parts, candidates, knapsack.bitArray_2);
		}
		else
		{
			knapsack.bitArray_2 = null;
		}
		knapsack.method_5();
		// If the knapsack leaves a gap narrower than the trim distance, the run is repeated with
		// capacity reduced by one trim distance.
		if (!method_40(capacity - knapsack.method_20()))
		{
			knapsack.method_18(capacity - int_7);
			knapsack.method_5();
		}
		selected.SetAll(false);
		for (int i = 0; i < candidates.method_27(); i++)
		{
			if (knapsack.method_22(i))
			{
				selected[candidates.method_33(i)] = true;
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_64(IntColumn gclass121_14, int int_10, bool bool_8, bool bool_9, out IntColumn gclass121_15, out int int_11, out int int_12)
	{
		gclass121_15 = null;
		int_12 = 0;
		int_11 = 0;
		if (gclass121_14.method_27() == 0)
		{
			return false;
		}
		BitArray bitArray = new BitArray(gclass121_14.method_27(), defaultValue: false);
		if (bool_9)
		{
			SelectByKnapsack(gclass121_14, int_10, bool_8, bitArray);
		}
		else
		{
			SelectByLayout(gclass121_14, int_10, bitArray);
		}
		gclass121_15 = new IntColumn();
		for (int i = 0; i < gclass121_14.method_27(); i++)
		{
			if (!bitArray[i])
			{
				continue;
			}
			int part = gclass121_14.method_33(i);
			gclass121_15.method_30(part);
			int height = method_44(part);
			int width = method_42(part);
			if (bool_8)
			{
				int_12 = int_12 + height;
				int_11 = Math.Max(int_11, width);
			}
			else
			{
				int_11 = int_11 + width;
				int_12 = Math.Max(int_12, height);
			}
		}
		return gclass121_15.method_27() > 0;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool TryAddStrip(int capacity, IntColumn parts, bool across, PatternList strips, IntColumn stripWidths)
	{
		gclass121_1.method_28(0);
		for (int i = 0; i < parts.method_27(); i++)
		{
			int part = parts.method_33(i);
			if (method_34(part))
			{
				gclass121_1.method_30(part);
			}
		}
		if (gclass121_1.method_27() == 0)
		{
			return false;
		}
		gclass121_4.method_28(gclass121_1.method_27());
		for (int j = 0; j < gclass121_1.method_27(); j++)
		{
			int part = gclass121_1.method_33(j);
			gclass121_4.method_34(j, across ? method_44(part) : method_42(part));
		}
		if (!method_64(gclass121_1, capacity, across, false, out var chosen, out var width, out var height))
		{
			return false;
		}
		CuttingPattern strip = method_72(chosen, across);
		stripWidths.method_30(across ? height : width);
		strips.method_1(strip);
		method_29(strip, false);
		return true;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool ResolveStrips(BitArray selected, IntColumn chosen, PatternList strips, bool across)
	{
		int best = -1;
		double bestValue = 0.0;
		for (int i = 0; i < chosen.method_27(); i++)
		{
			int index = chosen.method_33(i);
			if (gclass123_0.method_32(index) > bestValue)
			{
				bestValue = gclass123_0.method_32(index);
				best = index;
			}
		}
		// The highest-value strip keeps its parts as they are; the other chosen strips are then
		// re-checked part by part.
		method_29(strips.method_15(best), false);
		bool complete = true;
		for (int j = 0; j < chosen.method_27(); j++)
		{
			int index = chosen.method_33(j);
			if (index == best)
			{
				continue;
			}
			CuttingPattern strip = strips.method_15(index);
			double width = gclass121_2.method_33(index);
			SamePart previous = null;
			for (SamePart part = strip.parts; part != null; part = part.GetSameLengthPart())
			{
				if (method_25(part))
				{
					method_26(part, false);
					previous = part;
					continue;
				}
				// A part already taken by another strip is swapped for an available part of the
				// same size. If none exists, it is unlinked and the strip value drops by its area.
				int replacement = FindMatchingPart(method_13(part), method_12(part), false);
				if (replacement != -1)
				{
					part.SetIndex(gclass121_13.method_33(replacement));
					previous = part;
					method_26(part, false);
					continue;
				}
				double length = (across ? method_12(part) : method_13(part));
				gclass123_0.method_33(index, gclass123_0.method_32(index) - width * length);
				complete = false;
				if (previous == null)
				{
					strip.parts = part.GetSameLengthPart();
				}
				else
				{
					previous.SetSameLengthPart(part.GetSameLengthPart());
				}
			}
		}
		// Every part in every strip is released again, because ResolveStrips only reserves parts
		// while the strips are being checked.
		method_30(strips, true);
		return complete;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern BuildStripChain(int capacity, PatternList strips, bool across)
	{
		if (int_7 > 0)
		{
			AlignCloseStrips(strips, capacity);
		}
		for (int i = 0; i < strips.method_20(); i++)
		{
			method_29(strips.method_15(i), true);
		}
		knapsack.method_18(capacity);
		knapsack.method_16(gclass121_3);
		knapsack.method_14(gclass121_2);
		IntColumn chosen = new IntColumn();
		BitArray selected = new BitArray(strips.method_20(), defaultValue: false);
		do
		{
			KnapsackSolver.smethod_0(gclass123_0, gclass121_3);
			knapsack.method_5();
			if (!method_40(capacity - knapsack.method_20()))
			{
				knapsack.method_18(capacity - int_7);
				knapsack.method_5();
			}
			chosen.method_28(0);
			for (int j = 0; j < strips.method_20(); j++)
			{
				selected[j] = knapsack.method_22(j);
				if (selected[j])
				{
					chosen.method_30(j);
				}
			}
			if (chosen.method_27() == 0)
			{
				return null;
			}
		}
		while (!ResolveStrips(selected, chosen, strips, across));
		CuttingPattern first = null;
		CuttingPattern last = null;
		for (int k = 0; k < strips.method_20(); k++)
		{
			if (!knapsack.method_22(k) || strips.method_15(k).parts == null)
			{
				continue;
			}
			if (last == null)
			{
				first = strips.method_15(k);
				last = first;
			}
			else
			{
				last.SetNext(strips.method_15(k));
				last = last.GetNext();
			}
		}
		method_29(first, false);
		return first;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AlignCloseStrips(PatternList strips, int capacity)
	{
		IntColumn order = new IntColumn();
		order.method_29(gclass123_0.method_27());
		gclass123_0.method_19(order, false);
		BitArray open = new BitArray(order.method_27(), defaultValue: true);
		for (int i = 0; i < order.method_27(); i++)
		{
			if (!open[i])
			{
				continue;
			}
			int length = gclass121_4.method_33(order.method_33(i));
			for (int j = i + 1; j < order.method_27(); j++)
			{
				if (!open[j])
				{
					continue;
				}
				int other = order.method_33(j);
				// A strip whose length differs from an earlier one by a nonzero amount under the
				// trim distance is given the full capacity as its width. This keeps the knapsack
				// from picking both strips.
				if (method_40(Math.Abs(length - gclass121_4.method_33(other))))
				{
					continue;
				}
				gclass121_2.method_34(other, capacity);
				open[j] = false;
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool ExceedsRemainder(CuttingPattern chain, bool across, int limit)
	{
		int total = 0;
		while (chain != null)
		{
			total += across ? method_14(chain, true) : method_17(chain, true);
			// Stops as soon as the running total of strip sizes goes past the limit, unless it is
			// over by at least a full trim gap.
			if (!method_41(total - limit, true))
			{
				return true;
			}
			chain = chain.GetNext();
		}
		return false;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern BuildLayout(int width, int height, bool across, bool strict, int limit)
	{
		method_57(width, height, across, strict);
		if (gclass121_1.method_27() == 0)
		{
			return null;
		}
		method_58(gclass121_1, !across, gclass121_4);
		FillIndexWithValues(stripIndex, gclass121_4, gclass121_1);
		int firstNew = 0;
		int key = stripIndex.method_19(out int _);
		PatternList strips = new PatternList();
		gclass121_3.method_28(0);
		while (!SortedIndex<int>.smethod_2(key))
		{
			IntColumn group = stripIndex.method_16(key);
			if (across)
			{
				// Strips are cut from one size group repeatedly until no available part of that
				// group fits. Each new strip's parts are taken while it is built and released once
				// the group is done.
				while (TryAddStrip(height, group, across, strips, gclass121_3))
				{
				}
			}
			else
			{
				while (TryAddStrip(width, group, across, strips, gclass121_3))
				{
				}
			}
			for (int i = firstNew; i < strips.method_20(); i++)
			{
				method_29(strips.method_15(i), true);
			}
			firstNew = strips.method_20();
			key = stripIndex.method_14(key + 1);
			// This check lets the build be abandoned between size groups.
			if (method_0())
			{
				return null;
			}
		}
		if (gclass121_3.method_27() == 0)
		{
			return null;
		}
		gclass121_2.method_28(gclass121_3.method_27());
		gclass123_0.method_28(gclass121_3.method_27());
		gclass121_4.method_28(gclass121_3.method_27());
		for (int j = 0; j < gclass121_3.method_27(); j++)
		{
			CuttingPattern strip = strips.method_15(j);
			if (across)
			{
				gclass121_2.method_34(j, method_15(strip));
				gclass121_4.method_34(j, method_18(strip));
			}
			else
			{
				gclass121_2.method_34(j, method_18(strip));
				gclass121_4.method_34(j, method_15(strip));
			}
			// A strip's value is its width times its size across, in the area unit used by the
			// knapsack.
			gclass123_0.method_33(j, (double)gclass121_3.method_33(j) * (double)gclass121_2.method_33(j));
		}
		CuttingPattern result = BuildStripChain(across ? width : height, strips, across);
		result = SortStrips(result, across);
		// A layout that overruns the limit is discarded, and its parts are marked available again.
		if (ExceedsRemainder(result, across, limit))
		{
			method_29(result, true);
			result = null;
		}
		return result;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected CuttingPattern method_71(int int_10, int int_11, bool bool_8, bool bool_9, int int_12)
	{
		CuttingPattern result = BuildLayout(int_10, int_11, bool_8, bool_9, int_12);
		// The second pass runs only when large-part priority is on and the second pass is enabled;
		// the first layout then holds only large parts whenever any large part fits.
		if (!bool_0 || !secondPass)
		{
			return result;
		}
		// Large-part priority is switched off so the second layout may place every remaining part,
		// and it is switched back on before returning.
		bool_0 = false;
		int usedLength = method_15(result);
		int usedWidth = method_18(result);
		if (bool_8)
		{
			// The second layout gets only the length left after the first layout. For example, a
			// sheet 3000 long with 1800 used leaves 1200.
			int_10 -= usedLength;
		}
		else
		{
			int_11 -= usedWidth;
		}
		CuttingPattern rest = BuildLayout(int_10, int_11, bool_8, bool_9, int_12);
		if (result == null)
		{
			result = rest;
		}
		else
		{
			// The rest is appended after the last strip of the first chain, so a null second
			// layout simply ends the chain.
			result.GetLastStrip().SetNext(rest);
		}
		bool_0 = true;
		return result;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected CuttingPattern method_72(IntColumn gclass121_14, bool bool_8)
	{
		if (gclass121_14 == null || gclass121_14.method_27() == 0)
		{
			return null;
		}
		CuttingPattern strip = new CuttingPattern();
		strip.crosswise = bool_8;
		if (gclass121_14.method_27() == 1)
		{
			strip.parts = new SamePart(gclass121_13.method_33(gclass121_14.method_33(0)));
			return strip;
		}
		SamePart previous = null;
		IntColumn order = new IntColumn();
		order.method_28(gclass121_14.method_27());
		IntColumn lengths = new IntColumn();
		lengths.method_28(gclass121_14.method_27());
		for (int i = 0; i < gclass121_14.method_27(); i++)
		{
			lengths.method_34(i, method_46(gclass121_14.method_33(i), !bool_8));
			order.method_34(i, i);
		}
		// The parts are ordered by method_19 on their lengths along the strip, and they are linked
		// in that order.
		lengths.method_19(order, false);
		for (int j = 0; j < gclass121_14.method_27(); j++)
		{
			int part = gclass121_14.method_33(order.method_33(j));
			SamePart samePart = new SamePart(gclass121_13.method_33(part));
			if (previous != null)
			{
				previous.SetSameLengthPart(samePart);
			}
			previous = samePart;
			if (strip.parts == null)
			{
				strip.parts = previous;
			}
		}
		return strip;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern LinkStrips(CuttingPattern[] strips, IntColumn order)
	{
		CuttingPattern first = strips[order.method_33(0)];
		CuttingPattern last = first;
		for (int i = 1; i < order.method_27(); i++)
		{
			last.GetLastStrip().SetNext(strips[order.method_33(i)]);
			last = strips[order.method_33(i)];
		}
		return first;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private CuttingPattern SortStrips(CuttingPattern chain, bool across)
	{
		if (chain == null)
		{
			return null;
		}
		CuttingPattern[] strips = new CuttingPattern[chain.CountStrips()];
		secondarySizes.method_28(strips.Length);
		primarySizes.method_28(strips.Length);
		IntColumn order = new IntColumn();
		order.method_28(strips.Length);
		CuttingPattern current = chain;
		for (int i = 0; current != null; i++)
		{
			strips[i] = current;
			current = current.GetNext();
			strips[i].SetNext(null);
			if (across)
			{
				primarySizes.method_34(i, method_17(strips[i], true));
				secondarySizes.method_34(i, method_14(strips[i], true));
			}
			else
			{
				primarySizes.method_34(i, method_14(strips[i], true));
				secondarySizes.method_34(i, method_17(strips[i], true));
			}
			order.method_34(i, i);
		}
		primarySizes.method_20(order, new FentavanGDelegate3(CompareStrips));
		return LinkStrips(strips, order);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool AllPrefixesFit(IntColumn sizes, int limit)
	{
		int total = 0;
		for (int i = 0; i < sizes.method_27(); i++)
		{
			total += sizes.method_33(i);
			if (!method_41(total - limit, true))
			{
				return false;
			}
		}
		return true;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int CompareStrips(int first, int second)
	{
		// Orders the strips by descending primary size, with descending secondary size as the
		// tie-break.
		int result = primarySizes.method_33(second) - primarySizes.method_33(first);
		if (result == 0)
		{
			result = secondarySizes.method_33(second) - secondarySizes.method_33(first);
		}
		return result;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_77(ref CuttingPattern gclass139_0, bool bool_8, int int_10)
	{
		CuttingPattern[] strips = new CuttingPattern[gclass139_0.CountStrips()];
		primarySizes.method_28(strips.Length);
		secondarySizes.method_28(strips.Length);
		IntColumn order = new IntColumn();
		order.method_26(primarySizes.method_27());
		CuttingPattern current = gclass139_0;
		for (int i = 0; current != null; i++)
		{
			strips[i] = current;
			CutTreeNode side = gclass91_0.Build(current, true, 0, 0, 0);
			if (bool_8)
			{
				primarySizes.method_34(i, gclass91_0.GetWidth(side));
				secondarySizes.method_34(i, gclass91_0.GetHeight(side));
			}
			else
			{
				primarySizes.method_34(i, gclass91_0.GetHeight(side));
				secondarySizes.method_34(i, gclass91_0.GetWidth(side));
			}
			current = current.GetNext();
			strips[i].SetNext(null);
			order.method_30(i);
		}
		primarySizes.method_20(order, new FentavanGDelegate3(CompareStrips));
		// A further reorder by the secondary sizes is applied only when a trim distance is set and
		// int_10 is positive.
		if (int_7 > 0 && int_10 > 0)
		{
			secondarySizes.vmethod_6(order);
		}
		gclass139_0 = LinkStrips(strips, order);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int method_78(CuttingPattern gclass139_0, bool bool_8, int int_10, int int_11)
	{
		CutTreeNode iside = gclass91_0.Build(gclass139_0, false, int_10, int_11, int_7);
		if (!bool_8)
		{
			return gclass91_0.GetHeight(iside);
		}
		return gclass91_0.GetWidth(iside);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int StripSize(CuttingPattern strip, bool across)
	{
		if (!across)
		{
			return method_17(strip, true);
		}
		return method_14(strip, true);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int PartSize(SamePart part, bool across)
	{
		if (!across)
		{
			return method_12(part);
		}
		return method_13(part);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_81(PatternList gclass140_0, int int_10, int int_11, List<StockRange> list_0)
	{
		for (int i = 0; i < list_0.Count; i++)
		{
			StockRange range = list_0[i];
			// The last range is culled more aggressively when the first stock's value is under
			// 0.75.
			bool beWideCull = i == list_0.Count - 1 && gclass140_0.method_14().method_32(range.firstStock) < 0.75;
			if (!vmethod_2(gclass140_0, range.firstStock, range.stockCount, int_10, int_11, beWideCull))
			{
				return false;
			}
		}
		return true;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual bool vmethod_3()
	{
		return false;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int FindMatchingPart(int length, int height, bool strict)
	{
		IntColumn candidates = gclass72_0.method_16(length);
		for (int i = 0; i < candidates.method_27(); i++)
		{
			int part = candidates.method_33(i);
			if (part < 0)
			{
				continue;
			}
			if (gclass121_12.method_33(part) != height)
			{
				continue;
			}
			if (method_32(part, strict))
			{
				return part;
			}
		}
		return -1;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private SamePart CopyPart(SamePart source, ref bool success)
	{
		if (source == null)
		{
			return null;
		}
		if (source.IsLeaf())
		{
			return source.Clone();
		}
		// A copy needs an available part of exactly the same size in strict mode. A failure sets
		// success to false, skips the remaining siblings and releases the parts copied so far.
		int match = FindMatchingPart(method_13(source), method_12(source), true);
		if (match == -1)
		{
			success = false;
			return null;
		}
		SamePart part = new SamePart(gclass121_13.method_33(match));
		method_27(part, false);
		part.SetChild(CopyPart(source.GetChild(), ref success));
		if (success)
		{
			part.SetSameLengthPart(CopyPart(source.GetSameLengthPart(), ref success));
		}
		return part;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CuttingPattern method_84(CuttingPattern gclass139_0)
	{
		CuttingPattern copy = new CuttingPattern();
		copy.crosswise = gclass139_0.crosswise;
		bool success = true;
		copy.parts = CopyPart(gclass139_0.parts, ref success);
		// On any failure the partial copy's parts are released and null is returned, so the caller
		// never receives a half-built tree.
		if (!success)
		{
			method_29(copy, true);
			return null;
		}
		if (gclass139_0.GetCross() != null)
		{
			copy.SetCross(method_84(gclass139_0.GetCross()));
			if (copy.GetCross() == null)
			{
				method_29(copy, true);
				return null;
			}
		}
		if (gclass139_0.GetNext() != null)
		{
			copy.SetNext(method_84(gclass139_0.GetNext()));
			if (copy.GetNext() == null)
			{
				method_29(copy, true);
				return null;
			}
		}
		return copy;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_85()
	{
		InitializePartState();
		method_59();
		InitializePartState();
		FillIndex(gclass72_0, gclass121_11);
		FillIndex(gclass72_1, gclass121_12);
		SortKeysByGroupSize(gclass72_0, gclass121_7);
		SortKeysByGroupSize(gclass72_1, gclass121_8);
		int key;
		// int_2 holds the smaller of the first keys of the two dimension indexes.
		int_2 = Math.Min(gclass72_1.method_19(out key), gclass72_0.method_19(out key));
		gclass91_0.SizeProvider = new FentavanGDelegate1(StripSize);
		gclass91_0.Callback = new FentavanGDelegate0(PartSize);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_86()
	{
		// Large jobs get a shallower search: depth 4 above 300 parts per sheet and 5 above 100,
		// and never deeper than the current setting.
		int partsPerSheet = gclass121_11.method_27() / (int_3 + 1);
		int depth = 6;
		if (partsPerSheet > 300)
		{
			depth = 4;
		}
		else if (partsPerSheet > 100)
		{
			depth = 5;
		}
		if (depth > searchDepth)
		{
			depth = searchDepth;
		}
		searchDepth = depth;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_87(int int_10, int int_11, bool bool_8, bool bool_9, bool bool_10, bool bool_11)
	{
		bool_4 = bool_9;
		bool_2 = bool_10;
		bool_3 = bool_8;
		int_5 = int_10;
		int_6 = int_11;
		method_91(bool_11);
		method_85();
		// Gives the minimum sheet count as the total part area over the sheet area, rounded up.
		// For example, 5.2 million over 2 million gives 3.
		int_3 = (int)Math.Ceiling(double_0 / ((double)int_10 * (double)int_11));
		method_86();
		vmethod_4(int_10, int_11);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_88()
	{
		return searchDepth;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_89(int int_10)
	{
		// Clamps the requested depth to the range 2 to 6.
		if (int_10 > 6)
		{
			searchDepth = 6;
		}
		else if (int_10 < 2)
		{
			searchDepth = 2;
		}
		else
		{
			searchDepth = int_10;
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_90()
	{
		return secondPass;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_91(bool bool_8)
	{
		secondPass = bool_8;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_92()
	{
		return extendedMode;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_93(bool bool_8)
	{
		extendedMode = bool_8;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public double method_94()
	{
		return double_1;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_95(double double_3)
	{
		double_1 = double_3;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool tG06BHXlhnw0ELSvwyt()
	{
		return true;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool uilmR9Xgan8mgjlG4nc()
	{
		return false;
	}
}
