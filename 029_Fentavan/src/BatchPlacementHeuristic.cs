/*
 * Packs pieces one bin per round. Each round gathers the free pieces into two parallel lists
 * (values from the piece-length table and their plan indices), runs a subset selection over them
 * against the stock length, opens one bin and assigns the selected pieces to it unflipped. Solve
 * repeats rounds while free pieces remain. When a constraint limit is set, it first builds a
 * context from the plan's limits, which is given the index list.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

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
		// The free list is walked from the first free piece, so position i in both lists describes
		// the same piece, and the lists are emptied first so each round sees only pieces still
		// free.
		for (int index = plan.GetFirstFree(); index != -1; index = plan.GetNextFreeReloaded(index))
		{
			_sourceIds.Add(plan.GetPieceLengths().Get(index));
			_indices.Add(index);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AssignSelected()
	{
		FillIndexLists();
		// The final argument is true only when the plan has no constraint limit, which matches
		// Solve leaving the context null in that case.
		SubsetSelection selection = SubsetSelectionRunner.Create(_sourceIds, plan.GetStockLength(), plan.GetConstraintLimit() == 0);
		selection.minimumRest = plan.GetMinimumRemnant();
		selection.context = _context;
		selection.Run();
		int target = plan.OpenBin(0);
		for (int i = 0; i < selection.GetItemCount(); i++)
		{
			if (selection.IsSelected(i))
			{
				// A selection position maps back to a plan piece through the index list filled in
				// the same round.
				plan.AssignPieceUnflipped(_indices.Get(i), target);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Solve()
	{
		bool_0 = false;
		_sourceIds.EnsureCapacity(plan.GetPieceCount());
		_indices.EnsureCapacity(plan.GetPieceCount());
		if (plan.GetConstraintLimit() > 0)
		{
			_context = new FentavanGClass131();
			_context.SetBaseValues(plan.GetPieceLengths());
			_context.stockLength = plan.GetStockLength();
			_context.maxDistinctValues = plan.GetConstraintLimit();
			_context.maxAverage = plan.GetConstraintFactor();
			_context.pieceBins = plan.GetPieceBins();
			_context.SetIndexMap(_indices);
		}
		else
		{
			_context = null;
		}
		while (plan.GetFreeCount() > 0)
		{
			AssignSelected();
		}
	}
}
