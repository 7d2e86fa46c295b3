/*
 * Picks pieces so that their total length stays within GetCapacity and their total width is as
 * large as found, a 0/1 knapsack over lengths and widths. Solve first builds a greedy plan:
 * InitializePlan has the BarPiecePlan sort the pieces, then adds them in that order until one no
 * longer fits, and MarkFittedPieces flags those as used. ImproveSelection and the capped
 * depth-first Search then look for a wider plan, keeping in selection only the pieces whose used
 * flag must flip. Search opens more order positions on demand through NextRange, Partition and
 * UpdateRange, which share the plan's range stacks and the minStart and maxEnd bounds.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class FentavanGClass113 : KnapsackSolver
{
	private BarPiecePlan plan;

	private int startIndex;

	private int endIndex;

	/// <summary>
	/// Order position of the first piece the greedy fill could not fit; positions below it make up
	/// the greedy plan, and Partition and TrySwapPiece use the piece at this position as their
	/// reference.
	/// </summary>
	private int fittedCount;

	/// <summary>
	/// Lowest and highest order positions opened so far; Search calls NextRange only once its index
	/// moves past them.
	/// </summary>
	private int minStart;

	private int maxEnd;

	private int remainingLength;

	/// <summary>
	/// Width of the greedy plan, which Partition takes as the starting total when testing whether a
	/// piece is still worth searching.
	/// </summary>
	private int baseWidth;

	private int bestWidth;

	/// <summary>
	/// Counts Search calls; once it passes 10000, every later call returns false at once, which
	/// caps the work.
	/// </summary>
	private int searchSteps;

	private int minimumWidth;

	/// <summary>
	/// Pieces to flip from the greedy plan to reach the best plan found so far.
	/// </summary>
	private IntColumn selection;

	/// <summary>
	/// A solver with an empty piece plan and no selection; InitializePlan hands the plan its pieces.
	/// </summary>
	public FentavanGClass113()
	{
		plan = new BarPiecePlan();
		selection = new IntColumn();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializePlan()
	{
		plan.SetLengths(GetLengths());
		plan.SetWidths(GetQuantities());
		plan.SetBarLength(GetCapacity());
		plan.SortPieces();
		startIndex = plan.GetFirst();
		endIndex = plan.GetLast();
		fittedCount = startIndex;
		usedLength = plan.GetUsedLength();
		remainingLength = GetCapacity() - usedLength;
		minStart = startIndex;
		maxEnd = endIndex;
		// Greedy fill in sorted order. For example, if startIndex is 0, GetUsedLength returns 0,
		// GetCapacity is 10 and the sorted lengths are 4, 5, 3, then remainingLength goes 10, 6,
		// 1, the piece of length 3 stops the loop, and fittedCount ends at 2.
		for (int i = fittedCount; i < GetItemCount(); i++)
		{
			int length = GetLengths().Get(plan.GetOrder().Get(i));
			if (length > remainingLength)
			{
				break;
			}
			remainingLength -= length;
			fittedCount++;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private int SumWidths(int first, int last)
	{
		int result = 0;
		for (int i = first; i <= last; i++)
		{
			result += GetQuantities().Get(plan.GetOrder().Get(i));
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private int SumLengths(int first, int last)
	{
		int result = 0;
		for (int i = first; i <= last; i++)
		{
			result += GetLengths().Get(plan.GetOrder().Get(i));
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void TryAddSinglePiece()
	{
		// Tries each unfitted piece added alone to the greedy plan. bestWidth rises as the loop
		// goes, so selection is left holding the widest single addition that fits.
		for (int i = fittedCount; i < GetItemCount(); i++)
		{
			int piece = plan.GetOrder().Get(i);
			if (usedLength + GetLengths().Get(piece) > GetCapacity())
			{
				continue;
			}
			int width = totalQuantity + GetQuantities().Get(piece);
			if (width <= bestWidth)
			{
				continue;
			}
			bestWidth = width;
			selection.SetSize(0);
			selection.Add(piece);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void TrySwapPiece()
	{
		// Adds the first unfitted piece and drops one fitted piece. For example, with usedLength 9
		// and GetCapacity 10, a break piece of length 6 gives 15, so only a fitted piece of length
		// 5 or more can be dropped. A swap must also beat any addition TryAddSinglePiece already
		// recorded.
		int piece = plan.GetOrder().Get(fittedCount);
		int width = totalQuantity + GetQuantities().Get(piece);
		int length = usedLength + GetLengths().Get(piece);
		for (int i = 0; i < fittedCount; i++)
		{
			int other = plan.GetOrder().Get(i);
			if (length - GetLengths().Get(other) > GetCapacity())
			{
				continue;
			}
			int newWidth = width - GetQuantities().Get(other);
			if (newWidth <= bestWidth)
			{
				continue;
			}
			bestWidth = newWidth;
			selection.SetSize(0);
			selection.Add(piece);
			selection.Add(other);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ImproveSelection()
	{
		TryAddSinglePiece();
		TrySwapPiece();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateRange(int first, int last)
	{
		// Ranges entirely below fittedCount are stored with 0. Later ranges are stored with the
		// length limit from GetCapacity.
		if (last < fittedCount)
		{
			plan.PushRange(first, last, 0);
		}
		else
		{
			plan.PushRange(first, last, GetCapacity());
		}
		if (minStart > plan.GetFirst())
		{
			minStart = plan.GetFirst();
		}
		if (maxEnd < plan.GetLast())
		{
			maxEnd = plan.GetLast();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Partition(ref int first, ref int last)
	{
		// The first unfitted piece is the reference ratio. Pieces that cannot beat bestWidth by at
		// least 1 against this ratio are moved out of the searched range, and their used
		// flag is set to match.
		int refWidth = quantities.Get(plan.GetOrder().Get(fittedCount));
		int refLength = lengths.Get(plan.GetOrder().Get(fittedCount));
		// Positions at or after fittedCount are gathered just past maxEnd; positions before it are
		// gathered just below minStart.
		if (last >= fittedCount)
		{
			int target = maxEnd + 1;
			while (first <= last && target < GetItemCount())
			{
				int piece = plan.GetOrder().Get(first);
				if (FentavanMathHelper.CompareFractions(bestWidth + 1 - baseWidth - quantities.Get(piece), remainingLength - lengths.Get(piece), refWidth, refLength) <= 0)
				{
					plan.GetOrder().Swap(first, target);
					first++;
					target++;
				}
				else
				{
					plan.GetOrder().Swap(first, last);
					used[piece] = false;
					last--;
				}
			}
			// If no piece passed the test, one is moved anyway, so the opened range grows by at
			// least one position.
			if (target == maxEnd + 1)
			{
				plan.GetOrder().Swap(first, target);
				target++;
			}
			first = maxEnd + 1;
			last = target - 1;
		}
		else
		{
			int target = minStart - 1;
			while (first <= last && target >= 0)
			{
				int piece = plan.GetOrder().Get(last);
				if (FentavanMathHelper.CompareFractions(bestWidth + 1 - baseWidth + quantities.Get(piece), remainingLength + lengths.Get(piece), refWidth, refLength) <= 0)
				{
					plan.GetOrder().Swap(last, target);
					last--;
					target--;
				}
				else
				{
					plan.GetOrder().Swap(first, last);
					used[piece] = true;
					first++;
				}
			}
			if (target == minStart - 1)
			{
				plan.GetOrder().Swap(last, target);
				target--;
			}
			first = target + 1;
			last = minStart - 1;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool NextRange(bool forward)
	{
		int first = 0;
		int last = 0;
		if (forward)
		{
			// Forward pops the newest lower range, otherwise the newest upper range; an empty
			// stack returns false, which stops Search from widening further in that direction.
			int index = plan.GetLowerRangeCount() - 1;
			if (index < 0)
			{
				return false;
			}
			plan.GetLowerRange(index, ref first, ref last);
			plan.RemoveLowerRange(index);
		}
		else
		{
			int index = plan.GetUpperRangeCount() - 1;
			if (index < 0)
			{
				return false;
			}
			plan.GetUpperRange(index, ref first, ref last);
			plan.RemoveUpperRange(index);
		}
		Partition(ref first, ref last);
		UpdateRange(first, last);
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MarkFittedPieces()
	{
		for (int i = 0; i < fittedCount; i++)
		{
			int piece = plan.GetOrder().Get(i);
			used[piece] = true;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetWidthAt(int index)
	{
		if (index < 0)
		{
			// Sentinels for the search bounds. Before index 0, width 1 and length 0 are returned;
			// past the end, width 0 and length 1. This keeps the CompareFractions test well-defined at
			// both edges.
			return 1;
		}
		if (index >= GetItemCount())
		{
			return 0;
		}
		index = plan.GetOrder().Get(index);
		return GetQuantities().Get(index);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetLengthAt(int index)
	{
		if (index < 0)
		{
			return 0;
		}
		if (index >= GetItemCount())
		{
			return 1;
		}
		index = plan.GetOrder().Get(index);
		return GetLengths().Get(index);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool Search(int width, int length, int removeIndex, int addIndex)
	{
		bool result = false;
		// Pruning: past the step cap, or once width drops below the smallest single width, this
		// branch is abandoned.
		if (searchSteps > 10000 || width < minimumWidth)
		{
			return false;
		}
		searchSteps++;
		if (length <= GetCapacity())
		{
			// A new best clears selection; each caller returning true then appends the piece it
			// added or removed, so selection ends up with the flips that lead to the last best
			// plan found.
			if (width > bestWidth)
			{
				selection.SetSize(0);
				result = true;
				bestWidth = width;
			}
			// The || short-circuits, so NextRange is called only after addIndex has passed maxEnd.
			// The CompareFractions test ends the loop once the piece at addIndex no longer
			// satisfies it.
			while ((addIndex <= maxEnd || NextRange(true) || addIndex <= GetItemCount())
				&& FentavanMathHelper.CompareFractions(width - bestWidth - 1, length - GetCapacity(), GetWidthAt(addIndex), GetLengthAt(addIndex)) >= 0)
			{
				if (Search(width + GetWidthAt(addIndex), length + GetLengthAt(addIndex), removeIndex, addIndex + 1))
				{
					result = true;
					selection.Add(plan.GetOrder().Get(addIndex));
				}
				addIndex++;
			}
		}
		else
		{
			// Over capacity, pieces are removed walking down from removeIndex, and the range is
			// widened downward in the same way.
			while ((removeIndex >= minStart || NextRange(false) || removeIndex >= 0)
				&& FentavanMathHelper.CompareFractions(width - bestWidth - 1, length - GetCapacity(), GetWidthAt(removeIndex), GetLengthAt(removeIndex)) >= 0)
			{
				if (Search(width - GetWidthAt(removeIndex), length - GetLengthAt(removeIndex), removeIndex - 1, addIndex))
				{
					result = true;
					selection.Add(plan.GetOrder().Get(removeIndex));
				}
				removeIndex--;
			}
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RecalculateTotals()
	{
		totalQuantity = 0;
		usedLength = 0;
		for (int i = 0; i < used.Count; i++)
		{
			if (used[i])
			{
				totalQuantity += quantities.Get(i);
				usedLength += lengths.Get(i);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ToggleSelection()
	{
		for (int i = 0; i < selection.GetSize(); i++)
		{
			int piece = selection.Get(i);
			used[piece] = !used[piece];
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Solve()
	{
		InitializePlan();
		MarkFittedPieces();
		// If every piece fit greedily, no search is needed and only the totals are rebuilt.
		if (fittedCount < itemCount)
		{
			selection.EnsureCapacity(itemCount);
			selection.SetSize(0);
			RecalculateTotals();
			bestWidth = totalQuantity;
			baseWidth = totalQuantity;
			ImproveSelection();
			searchSteps = 0;
			// Smallest single width, used by Search as its pruning floor.
			minimumWidth = quantities.Get(quantities.IndexOfSmallest());
			Search(totalQuantity, usedLength, fittedCount - 1, fittedCount);
			// The selection lists pieces whose fitted state differs from the greedy plan, so
			// flipping each one gives the best plan. RecalculateTotals then rebuilds usedLength and
			// totalQuantity from the flags.
			ToggleSelection();
		}
		RecalculateTotals();
	}
}
