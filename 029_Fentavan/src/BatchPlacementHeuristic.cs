using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

/// <summary>
/// Places parts in batches: each batch runs a layout search over every part still unplaced and
/// moves the chosen ones to one target.
/// </summary>
[ComVisible(false)]
public sealed class BatchPlacementHeuristic : BinPackingHeuristic
{
	private IntColumn _sourceIds;

	private IntColumn _indices;

	private FentavanGClass131 _context;

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FillIndexLists()
	{
		_sourceIds.SetSize(0);
		_indices.SetSize(0);
		// Rebuilt per batch so list position i in both lists refers to the same unplaced item.
		for (int index = gclass84_0.GetFirstFree(); index != -1; index = gclass84_0.GetNextFreeReloaded(index))
		{
			_sourceIds.Add(gclass84_0.GetPieceLengths().Get(index));
			_indices.Add(index);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AssignSelected()
	{
		FillIndexLists();
		// The last argument is true only when no context was built, so the search runs without
		// one.
		SubsetSelection selection = SubsetSelectionRunner.Create(_sourceIds, gclass84_0.GetStockLength(), gclass84_0.GetConstraintLimit() == 0);
		selection.minimumRest = gclass84_0.GetMinimumRemnant();
		selection.context = _context;
		selection.Run();
		int target = gclass84_0.OpenBin(0);
		for (int i = 0; i < selection.GetItemCount(); i++)
		{
			if (selection.IsSelected(i))
			{
				// Selection results are positional, so position i maps back through the saved
				// indices.
				gclass84_0.AssignPieceUnflipped(_indices.Get(i), target);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_0()
	{
		bool_0 = false;
		_sourceIds.EnsureCapacity(gclass84_0.GetPieceCount());
		_indices.EnsureCapacity(gclass84_0.GetPieceCount());
		if (gclass84_0.GetConstraintLimit() > 0)
		{
			_context = new FentavanGClass131();
			_context.method_9(gclass84_0.GetPieceLengths());
			_context.int_1 = gclass84_0.GetStockLength();
			_context.int_2 = gclass84_0.GetConstraintLimit();
			_context.double_1 = gclass84_0.GetConstraintFactor();
			_context.gclass121_6 = gclass84_0.GetPieceBins();
			_context.method_11(_indices);
		}
		else
		{
			_context = null;
		}
		// Loops until no items remain; if a batch selects nothing, this never ends.
		while (gclass84_0.GetFreeCount() > 0)
		{
			AssignSelected();
		}
	}
}
