/*
 * Concrete columns plug into ListBase through this class. ListBase's storage hooks are sealed
 * here, and each forwards to one abstract or virtual method of ColumnBase, so a subclass
 * implements only those methods and receives sources already typed as ColumnBase. Public calls
 * travel the other way, into ListBase's own operations, which then call back into the hooks. Sorts
 * by comparison take a FentavanGDelegate3, which compares two row indices.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The engine's typed column base under the names its columns and their callers use; the storage,
/// counting, sorting and moving logic is ListBase's, whose members these names stand for in the
/// same order (GrowStorage is Grow, EnsureCapacity SetCapacity, GetSize GetCount, SetSize SetCount).
/// </summary>
[ComVisible(false)]
public abstract class ColumnBase : ListBase
{
	/// <summary>
	/// Reached through the sealed ResizeStorage; a subclass resizes its own storage here from
	/// oldCapacity to newCapacity.
	/// </summary>
	protected abstract void Reallocate(int oldCapacity, int newCapacity);

	protected abstract void CopyFrom(ColumnBase source);

	/// <summary>
	/// Receives the index column passed to AssignGathered, through ListBase's indexed copy.
	/// </summary>
	protected abstract void GatherFrom(ColumnBase source, IntColumn indices);

	protected abstract int CompareAt(int first, int second);

	protected abstract void MoveRange(int source, int target, int itemCount);

	protected abstract void FilterFrom(ColumnBase source, BitArray mask);

	/// <summary>
	/// By default this does nothing, so Reorder on a column that does not override it leaves the
	/// rows where they are. PermuteBits is a separate path that reorders a BitArray.
	/// </summary>
	public virtual void Permute(IntColumn order)
	{
	}

	public abstract void Swap(int first, int second);

	public virtual void RemoveRow(int index)
	{
		// RemoveAt is sealed to call RemoveRow, so the default must go to base.RemoveAt; calling
		// this.RemoveAt here would recurse without end.
		base.RemoveAt(index);
	}

	/// <summary>
	/// These sealed overrides pin each ListBase hook to its ColumnBase counterpart, so a subclass
	/// cannot bypass the typed methods by overriding the hook directly.
	/// </summary>
	protected sealed override void ResizeStorage(int oldCapacity, int newCapacity) => Reallocate(oldCapacity, newCapacity);

	/// <summary>
	/// The cast means a source that is a ListBase but not a ColumnBase fails with
	/// InvalidCastException before the subclass is reached; the same holds for the indexed and
	/// masked copies.
	/// </summary>
	protected sealed override void CopyItems(ListBase source) => CopyFrom((ColumnBase)source);

	protected sealed override void CopyItems(ListBase source, IntColumn indices) => GatherFrom((ColumnBase)source, indices);

	protected sealed override int CompareItems(int first, int second) => CompareAt(first, second);

	protected sealed override void MoveItems(int source, int target, int itemCount) => MoveRange(source, target, itemCount);

	protected sealed override void CopyMaskedItems(ListBase source, BitArray mask) => FilterFrom((ColumnBase)source, mask);

	public sealed override void SwapItems(int first, int second) => Swap(first, second);

	public sealed override void Reorder(IntColumn indices) => Permute(indices);

	public sealed override void RemoveAt(int index) => RemoveRow(index);

	/// <summary>Count of rows in use (ListBase's count).</summary>
	protected int Size
	{
		get => count;
		// This setter writes the count field only; unlike SetSize, it runs no ListBase logic.
		set => count = value;
	}

	/// <summary>Allocated rows (ListBase's capacity).</summary>
	protected int Capacity
	{
		get => capacity;
		// This setter writes the field and calls nothing else, so no Reallocate follows; a
		// subclass that changes Capacity must resize its own storage to match.
		set => capacity = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void GrowStorage() => Grow();

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void MoveValue(int source, int target) => MoveItem(source, target);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AssignFrom(ColumnBase source) => Assign(source);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AssignGathered(ColumnBase source, IntColumn indices) => Assign(source, indices);

	/// <summary>
	/// Takes the number of selected rows from the caller; AssignFiltered is the overload without
	/// that count.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AssignFilteredWithCount(ColumnBase source, BitArray mask, int selectedCount) => AssignMasked(source, mask, selectedCount);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AssignFiltered(ColumnBase source, BitArray mask) => AssignMasked(source, mask);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ClearValues() => Clear();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void PermuteBits(BitArray bits, IntColumn indices) => ReorderBits(bits, indices);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortAscending() => Sort();

	/// <summary>
	/// The comparison receives two row indices of this column, in the shape of FentavanGDelegate3.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortByComparison(FentavanGDelegate3 comparison) => Sort(comparison);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortValues(bool ascending) => Sort(ascending);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortByIndicesAscending(IntColumn indices) => SortBy(indices);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortByIndices(IntColumn indices, bool ascending) => SortBy(indices, ascending);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortIndexList(IntColumn indices, bool ascending) => SortIndices(indices, ascending);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortIndexListByComparison(IntColumn indices, FentavanGDelegate3 comparison) => SortIndices(indices, comparison);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void InsertGaps(IntColumn indices) => InsertAt(indices);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RemoveRows(IntColumn indices) => RemoveAt(indices);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int IndexOfSmallest() => IndexOfMin();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int IndexOfLargest() => IndexOfMax();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetAllocatedSize() => GetCapacity();

	/// <summary>
	/// CollectUnassignedLengths passes another column's GetAllocatedSize here, so the target is
	/// sized before its Add calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void EnsureCapacity(int value) => SetCapacity(value);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetSize() => GetCount();

	/// <summary>
	/// SetSize(0) is how BinPackingProcedure and BinPackingReduction empty a column before
	/// refilling it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetSize(int value) => SetCount(value);
}

/// <summary>Compares the rows at two indices, as ListBase's sorts call it.</summary>
public delegate int FentavanGDelegate3(int first, int second);
