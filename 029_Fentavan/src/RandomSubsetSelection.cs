using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class RandomSubsetSelection : SubsetSelection
{
	private int iterationCount;

	private IntColumn selection;

	private IntColumn usedInIteration;

	private RandomNumbers random;

	private IntColumn sortedIndices;

	private int iteration;

	private void StoreBestSelection()
	{
		bitArray_0.SetAll(false);
		for (int i = 0; i < selection.method_27(); i++)
		{
			bitArray_0[selection.method_33(i)] = true;
		}
	}

	private void FillRandomly()
	{
		for (int i = 0; i < method_28(); i++)
		{
			int item = random.method_0(method_28() - 1);
			// Items already placed in this round carry the round number and are skipped.
			if (!method_7(item) || usedInIteration.method_33(item) >= iteration)
			{
				continue;
			}
			int size = gclass121_0.method_33(item);
			if (!method_8(int_2 + size) || !vmethod_1(selection, item))
			{
				// A random pick that does not fit ends the random phase; the pass below then tries
				// every item in order.
				break;
			}
			int_2 += size;
			selection.method_30(item);
			usedInIteration.method_34(item, iteration);
			method_3(item);
		}
		for (int item = 0; item < method_28(); item++)
		{
			if (!method_7(item) || usedInIteration.method_33(item) >= iteration)
			{
				continue;
			}
			int size = gclass121_0.method_33(item);
			if (method_8(int_2 + size) && vmethod_1(selection, item))
			{
				int_2 += size;
				selection.method_30(item);
				usedInIteration.method_34(item, iteration);
				method_3(item);
			}
		}
	}

	private int FindAvailableIndex(int a)
	{
		for (int index = a; index >= 0; index--)
		{
			int item = sortedIndices.method_33(index);
			if (method_7(item) && usedInIteration.method_33(item) != iteration)
			{
				return index;
			}
		}
		return -1;
	}

	private int FindLargerReplacement(int a)
	{
		// Room left after taking out a piece of size a; e.g. capacity 10, fill 8, a 3 gives slack
		// 5.
		int slack = int_1 - (int_2 - a);
		int smallest = sortedIndices.method_33(method_28() - 1);
		// If even the smallest piece exceeds the free room left by removing the current one, no
		// swap can fit; sortedIndices is ordered largest first, so its last entry is the smallest.
		if (slack < gclass121_0.method_33(smallest))
		{
			return -1;
		}
		// Halving search over the size-ordered indices for a size near the slack; stops early on
		// an exact match.
		int step = method_28() / 2;
		int index = step;
		while (step > 0)
		{
			int candidateSize = gclass121_0.method_33(sortedIndices.method_33(index));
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
		// Walks toward larger pieces until one is free and not already used this round.
		index = FindAvailableIndex(index);
		if (index == -1)
		{
			return -1;
		}
		// The found piece is too large, so step back to the next smaller one.
		if (gclass121_0.method_33(sortedIndices.method_33(index)) > slack)
		{
			index++;
		}
		int item = sortedIndices.method_33(index);
		int itemSize = gclass121_0.method_33(item);
		// int_4 is lowered around the method_7 check so the piece being swapped out does not count
		// against availability.
		int_4--;
		bool available = method_7(item);
		int_4++;
		// A replacement must be strictly larger than the removed piece and still fit the slack, so
		// every swap raises the fill.
		if (!(itemSize > a && itemSize <= slack && available))
		{
			return -1;
		}
		if (usedInIteration.method_33(item) == iteration)
		{
			return -1;
		}
		if (!method_8(int_2 - a + itemSize))
		{
			return -1;
		}
		if (!vmethod_1(selection, item))
		{
			return -1;
		}
		return item;
	}

	private void ImproveByReplacement()
	{
		for (int i = 0; i < selection.method_27(); i++)
		{
			int position = random.method_0(selection.method_27() - 1);
			int current = selection.method_33(position);
			int replacement = FindLargerReplacement(gclass121_0.method_33(current));
			if (replacement != -1)
			{
				int_2 += gclass121_0.method_33(replacement) - gclass121_0.method_33(current);
				selection.method_34(position, replacement);
				usedInIteration.method_34(current, -1);
				method_4(current);
				usedInIteration.method_34(replacement, iteration);
				method_3(replacement);
			}
			// An exact fill cannot be improved, so further swaps are skipped.
			if (int_2 == int_1)
			{
				return;
			}
		}
	}

	private void ReleaseIterationItems()
	{
		for (int item = 0; item < usedInIteration.method_27(); item++)
		{
			if (usedInIteration.method_33(item) == iteration)
			{
				method_4(item);
			}
		}
	}

	protected override bool vmethod_1(IntColumn candidates, int item)
	{
		if (gclass131_0 != null)
		{
			gclass131_0.method_7(candidates);
			return gclass131_0.method_5(item);
		}
		return true;
	}

	protected override void vmethod_0()
	{
		sortedIndices.method_28(method_28());
		usedInIteration.method_28(method_28());
		for (int i = 0; i < method_28(); i++)
		{
			sortedIndices.method_34(i, i);
			usedInIteration.method_34(i, -1);
		}
		selection.method_26(method_28());
		selection.method_28(0);
		gclass121_0.method_19(sortedIndices, false);
		int best = 0;
		for (iteration = 1; iteration <= iterationCount; iteration++)
		{
			int_2 = 0;
			selection.method_28(0);
			FillRandomly();
			ImproveByReplacement();
			ReleaseIterationItems();
			int_4 = selection.method_27();
			// A larger fill wins; among exact fills only one with fewer pieces replaces the stored
			// one.
			if (int_2 > best)
			{
				best = int_2;
				StoreBestSelection();
			}
			else if (int_2 == int_1 && selection.method_27() < int_5)
			{
				int_5 = selection.method_27();
				StoreBestSelection();
			}
		}
		// Leaves the fill of the kept selection, not the one from the last round.
		int_2 = best;
	}

	public int method_39()
	{
		return iterationCount;
	}

	public void method_40(int int_9)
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
