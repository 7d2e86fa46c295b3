using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The engine's typed column base under the names its columns and their callers use; the storage,
/// counting, sorting and moving logic is ListBase's, whose members these names stand for in the
/// same order (method_7 is Grow, method_26 SetCapacity, method_27 GetCount, method_28 SetCount).
/// </summary>
[ComVisible(false)]
public abstract class ColumnBase : ListBase
{
	protected abstract void vmethod_0(int oldCapacity, int newCapacity);

	protected abstract void vmethod_1(ColumnBase source);

	protected abstract void vmethod_2(ColumnBase source, IntColumn indices);

	protected abstract int vmethod_3(int first, int second);

	protected abstract void vmethod_4(int source, int target, int itemCount);

	protected abstract void vmethod_5(ColumnBase source, BitArray mask);

	public virtual void vmethod_6(IntColumn order)
	{
	}

	public abstract void vmethod_7(int first, int second);

	public virtual void vmethod_8(int index)
	{
		base.RemoveAt(index);
	}

	protected sealed override void ResizeStorage(int oldCapacity, int newCapacity) => vmethod_0(oldCapacity, newCapacity);

	protected sealed override void CopyItems(ListBase source) => vmethod_1((ColumnBase)source);

	protected sealed override void CopyItems(ListBase source, IntColumn indices) => vmethod_2((ColumnBase)source, indices);

	protected sealed override int CompareItems(int first, int second) => vmethod_3(first, second);

	protected sealed override void MoveItems(int source, int target, int itemCount) => vmethod_4(source, target, itemCount);

	protected sealed override void CopyMaskedItems(ListBase source, BitArray mask) => vmethod_5((ColumnBase)source, mask);

	public sealed override void SwapItems(int first, int second) => vmethod_7(first, second);

	public sealed override void Reorder(IntColumn indices) => vmethod_6(indices);

	public sealed override void RemoveAt(int index) => vmethod_8(index);

	/// <summary>Count of rows in use (ListBase's count).</summary>
	protected int int_0
	{
		get => count;
		set => count = value;
	}

	/// <summary>Allocated rows (ListBase's capacity).</summary>
	protected int int_1
	{
		get => capacity;
		set => capacity = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_7() => Grow();

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void method_8(int source, int target) => MoveItem(source, target);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_9(ColumnBase source) => Assign(source);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_10(ColumnBase source, IntColumn indices) => Assign(source, indices);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_11(ColumnBase source, BitArray mask, int selectedCount) => AssignMasked(source, mask, selectedCount);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_12(ColumnBase source, BitArray mask) => AssignMasked(source, mask);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_13() => Clear();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void smethod_0(BitArray bits, IntColumn indices) => ReorderBits(bits, indices);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_14() => Sort();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_15(FentavanGDelegate3 comparison) => Sort(comparison);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_16(bool ascending) => Sort(ascending);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_17(IntColumn indices) => SortBy(indices);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_18(IntColumn indices, bool ascending) => SortBy(indices, ascending);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_19(IntColumn indices, bool ascending) => SortIndices(indices, ascending);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_20(IntColumn indices, FentavanGDelegate3 comparison) => SortIndices(indices, comparison);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_21(IntColumn indices) => InsertAt(indices);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_22(IntColumn indices) => RemoveAt(indices);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_23() => IndexOfMin();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_24() => IndexOfMax();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_25() => GetCapacity();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_26(int value) => SetCapacity(value);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_27() => GetCount();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_28(int value) => SetCount(value);
}

/// <summary>Compares the rows at two indices, as ListBase's sorts call it.</summary>
public delegate int FentavanGDelegate3(int first, int second);
