/*
 * Searches for a subset of items whose total size comes as close as possible to the capacity, by
 * repeated randomized rounds. Search sorts item indices by size and then runs iterationCount
 * rounds. Each round fills the selection at random, then tries to swap chosen items for larger
 * ones that still fit. usedInIteration stamps every item chosen with the round number, so earlier
 * rounds need no reset. After each round its marks are released, and the result is kept if it
 * fills more, or fills the capacity with fewer pieces.
 */
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class RandomSubsetSelection : SubsetSelection
{
	/// <summary>
	/// Number of fill-and-improve rounds Search runs; with zero no round runs and filledSize ends
	/// at 0.
	/// </summary>
	private int iterationCount;

	private IntColumn selection;

	/// <summary>
	/// Per item, the round number it was chosen in, or -1; rounds start at 1 so -1 never matches.
	/// </summary>
	private IntColumn usedInIteration;

	private RandomNumbers random;

	private IntColumn sortedIndices;

	private int iteration;

	private void StoreBestSelection()
	{
		selected.SetAll(false);
		for (int i = 0; i < selection.GetSize(); i++)
		{
			selected[selection.Get(i)] = true;
		}
	}

	private void FillRandomly()
	{
		// Random draws stop at the first item that does not fit rather than skipping it; the
		// linear pass below then adds any remaining items that still fit.
		for (int i = 0; i < GetItemCount(); i++)
		{
			int item = random.Next(GetItemCount() - 1);
			if (!IsAvailable(item) || usedInIteration.Get(item) >= iteration)
			{
				continue;
			}
			int size = sizes.Get(item);
			if (!IsRestAcceptable(filledSize + size) || !CanAdd(selection, item))
			{
				break;
			}
			filledSize += size;
			selection.Add(item);
			usedInIteration.Set(item, iteration);
			MarkItem(item);
		}
		for (int item = 0; item < GetItemCount(); item++)
		{
			if (!IsAvailable(item) || usedInIteration.Get(item) >= iteration)
			{
				continue;
			}
			int size = sizes.Get(item);
			if (IsRestAcceptable(filledSize + size) && CanAdd(selection, item))
			{
				filledSize += size;
				selection.Add(item);
				usedInIteration.Set(item, iteration);
				MarkItem(item);
			}
		}
	}

	private int FindAvailableIndex(int a)
	{
		for (int index = a; index >= 0; index--)
		{
			int item = sortedIndices.Get(index);
			if (IsAvailable(item) && usedInIteration.Get(item) != iteration)
			{
				return index;
			}
		}
		return -1;
	}

	private int FindLargerReplacement(int a)
	{
		// Room left if the current item of size a were removed, e.g. capacity 10, filled 8, a 3
		// gives slack 5, so a replacement must have size 4 or 5.
		int slack = capacity - (filledSize - a);
		int smallest = sortedIndices.Get(GetItemCount() - 1);
		if (slack < sizes.Get(smallest))
		{
			return -1;
		}
		// Index n-1 is taken as the smallest, so sizes descend with index; the binary search moves
		// to lower indices when the candidate still fits.
		int step = GetItemCount() / 2;
		int index = step;
		while (step > 0)
		{
			int candidateSize = sizes.Get(sortedIndices.Get(index));
			if (candidateSize == slack)
			{
				break;
			}
			step /= 2;
			if (candidateSize <= slack)
			{
				index -= step;
			}
			else
			{
				index += step;
			}
		}
		index = FindAvailableIndex(index);
		if (index == -1)
		{
			return -1;
		}
		if (sizes.Get(sortedIndices.Get(index)) > slack)
		{
			// The available item found may be larger than slack, so step one place toward smaller
			// sizes.
			index++;
		}
		int item = sortedIndices.Get(index);
		int itemSize = sizes.Get(item);
		// pieceCount is lowered around the IsAvailable check so the piece being swapped out does not count
		// against availability.
		pieceCount--;
		bool available = IsAvailable(item);
		pieceCount++;
		if (!(itemSize > a && itemSize <= slack && available))
		{
			return -1;
		}
		if (usedInIteration.Get(item) == iteration)
		{
			return -1;
		}
		if (!IsRestAcceptable(filledSize - a + itemSize))
		{
			return -1;
		}
		if (!CanAdd(selection, item))
		{
			return -1;
		}
		return item;
	}

	private void ImproveByReplacement()
	{
		for (int i = 0; i < selection.GetSize(); i++)
		{
			int position = random.Next(selection.GetSize() - 1);
			int current = selection.Get(position);
			int replacement = FindLargerReplacement(sizes.Get(current));
			if (replacement != -1)
			{
				filledSize += sizes.Get(replacement) - sizes.Get(current);
				selection.Set(position, replacement);
				// The removed item gets -1 so later swaps in this round may pick it again.
				usedInIteration.Set(current, -1);
				UnmarkItem(current);
				usedInIteration.Set(replacement, iteration);
				MarkItem(replacement);
			}
			// A full selection cannot be improved, so further swaps are skipped.
			if (filledSize == capacity)
			{
				return;
			}
		}
	}

	private void ReleaseIterationItems()
	{
		for (int item = 0; item < usedInIteration.GetSize(); item++)
		{
			if (usedInIteration.Get(item) == iteration)
			{
				UnmarkItem(item);
			}
		}
	}

	protected override bool CanAdd(IntColumn candidates, int item)
	{
		if (context != null)
		{
			context.SetSelection(candidates);
			return context.Accepts(item);
		}
		return true;
	}

	protected override void Search()
	{
		sortedIndices.SetSize(GetItemCount());
		usedInIteration.SetSize(GetItemCount());
		for (int i = 0; i < GetItemCount(); i++)
		{
			sortedIndices.Set(i, i);
			usedInIteration.Set(i, -1);
		}
		selection.EnsureCapacity(GetItemCount());
		selection.SetSize(0);
		sizes.SortIndexList(sortedIndices, false);
		int best = 0;
		for (iteration = 1; iteration <= iterationCount; iteration++)
		{
			filledSize = 0;
			selection.SetSize(0);
			FillRandomly();
			ImproveByReplacement();
			ReleaseIterationItems();
			// Marks were released above, so pieceCount is set from the selection size.
			pieceCount = selection.GetSize();
			if (filledSize > best)
			{
				best = filledSize;
				StoreBestSelection();
			}
			else if (filledSize == capacity && selection.GetSize() < bestPieceCount)
			{
				bestPieceCount = selection.GetSize();
				StoreBestSelection();
			}
		}
		// filledSize reports the best round, not the last one.
		filledSize = best;
	}

	public int GetIterationCount()
	{
		return iterationCount;
	}

	public void SetIterationCount(int int_9)
	{
		iterationCount = int_9;
	}

	internal static bool BuI1s2uISU2glMF9RE0()
	{
		return true;
	}

	internal static bool BFjZh0u80Jdl0uaG8Ev()
	{
		return false;
	}
}
