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

	protected IntColumn sizes;

	protected int capacity;

	protected int filledSize;

	protected BitArray selected;

	protected int itemCount;

	protected int pieceCount;

	protected int bestPieceCount;

	private IntKeyIndex lengthIndex;

	private IntColumn searchPath;

	public LinkGraph links;

	public int minimumRest;

	public FentavanGClass131 context;

	/// <summary>
	/// A selection with an empty length index and search path; the sizes and capacity are set
	/// before it runs.
	/// </summary>
	protected SubsetSelection()
	{
		lengthIndex = new IntKeyIndex();
		searchPath = new IntColumn();
	}

	protected abstract void Search();

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void MarkItem(int int_7)
	{
		if (links != null)
		{
			links.Mark(int_7);
		}
		pieceCount++;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void UnmarkItem(int int_7)
	{
		if (links != null)
		{
			links.Unmark(int_7);
		}
		pieceCount--;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void UnmarkAllItems()
	{
		if (links != null)
		{
			links.UnmarkAll();
		}
		pieceCount = 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool IsAvailableWith(int int_7, int int_8)
	{
		// Marks int_7 as taken only long enough to check int_8 against it, then unmarks it, so
		// links ends unchanged.
		if (links != null)
		{
			links.Mark(int_7);
			bool result = links.IsAvailable(int_8);
			links.Unmark(int_7);
			return result;
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool IsAvailable(int int_7)
	{
		return links == null || links.IsAvailable(int_7);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool IsRestAcceptable(int int_7)
	{
		// Accepts a total only if the leftover is zero or at least minimumRest. For example, with target
		// 1000 and minimumRest 100, totals 1000 and 900 pass, but 950 fails because a 50 leftover is too
		// short to keep.
		int_7 = capacity - int_7;
		return int_7 == 0 || int_7 >= minimumRest;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool method_9(int int_7)
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual bool CanAdd(IntColumn gclass121_2, int int_7)
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool IsImprovement(int int_7)
	{
		// A candidate beats the current best only if its leftover is acceptable and it fills more.
		// On an equal total, it must use fewer pieces (pieceCount < bestPieceCount).
		if (!IsRestAcceptable(int_7))
		{
			return false;
		}
		if (int_7 > filledSize)
		{
			return true;
		}
		if (int_7 != filledSize)
		{
			return false;
		}
		return pieceCount < bestPieceCount;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ClearSelection()
	{
		for (int index = 0; index < itemCount; index++)
		{
			selected[index] = false;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ApplySelection()
	{
		UnmarkAllItems();
		for (int index = 0; index < itemCount; index++)
		{
			if (selected[index])
			{
				MarkItem(index);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void BuildLengthIndex()
	{
		lengthIndex.Clear();
		for (int index = 0; index < itemCount; index++)
		{
			if (!selected[index] && IsAvailable(index))
			{
				lengthIndex.Add(sizes.Get(index), index);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ToggleItem(int index, bool select)
	{
		// A linked partner enters or leaves lengthIndex together with the piece, so neither can be
		// offered on its own.
		int partner = (links != null) ? links.GetFirstNeighbor(index) : -1;
		if (select)
		{
			MarkItem(index);
			lengthIndex.Remove(sizes.Get(index), index);
			if (partner != -1)
			{
				lengthIndex.Remove(sizes.Get(partner), partner);
			}
		}
		else
		{
			UnmarkItem(index);
			lengthIndex.Add(sizes.Get(index), index);
			if (partner != -1)
			{
				lengthIndex.Add(sizes.Get(partner), partner);
				UnmarkItem(partner);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool FindCombination(IntColumn path, int start, int total)
	{
		// Bounds the search: paths longer than four pieces, or more than 1000 steps in the whole
		// run, are cut off.
		if (path.GetSize() > 4)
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
		if (path.GetSize() > 1 && lengthIndex.FloorEntry(total, out int match) == total)
		{
			ToggleItem(match, true);
			selected[match] = true;
			for (int position = 0; position < path.GetSize(); position++)
			{
				int index = path.Get(position);
				ToggleItem(index, false);
				selected[index] = false;
			}
			return true;
		}
		for (int index = start; index < itemCount; index++)
		{
			if (selected[index])
			{
				path.Add(index);
				if (FindCombination(path, index + 1, total + sizes.Get(index)))
				{
					return true;
				}
				path.SetSize(path.GetSize() - 1);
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
			searchPath.SetSize(0);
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
		order.FillSequence(sizes.GetSize());
		sizes.SortIndexList(order, false);
		int low = 0;
		int high = sizes.GetSize() - 1;
		int firstItem = -1;
		int secondItem = -1;
		int restartHigh = -1;
		UnmarkAllItems();
		// Pairs are judged as two pieces, so IsImprovement compares them against bestPieceCount as a two-piece
		// count.
		pieceCount = 2;
		// The pointer moves assume order runs from longer items at low to shorter at high. Too
		// long moves low inward and too short moves high.
		while (low < high)
		{
			int first = order.Get(low);
			int second = order.Get(high);
			int sum = sizes.Get(first) + sizes.Get(second);
			if (IsAvailableWith(first, second) && IsImprovement(sum))
			{
				filledSize = sum;
				bestPieceCount = pieceCount;
				firstItem = first;
				secondItem = second;
			}
			// On an exact fit, high keeps moving to find other exact pairs. restartHigh remembers
			// where it started, so the next low can be tried against the same range.
			if (sum == capacity)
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
			else if (sum > capacity)
			{
				low++;
			}
			else
			{
				high--;
			}
		}
		// A pair replaces the combined selection only if it improved on filledSize. A single piece
		// found below can still replace the pair.
		if (firstItem != -1 && secondItem != -1)
		{
			ClearSelection();
			selected[firstItem] = true;
			selected[secondItem] = true;
		}
		// Singles are scored as one piece. The first single that improves is kept, and the rest
		// are not checked.
		pieceCount = 1;
		for (int position = 0; position < order.GetSize(); position++)
		{
			int index = order.Get(position);
			int length = sizes.Get(index);
			if (IsImprovement(length))
			{
				filledSize = length;
				bestPieceCount = pieceCount;
				ClearSelection();
				selected[index] = true;
				return;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Run()
	{
		elapsedSeconds = 0.0;
		filledSize = 0;
		pieceCount = 0;
		// Starting the best piece count at the item count lets any selection with the same total
		// and fewer pieces win.
		bestPieceCount = sizes.GetSize();
		itemCount = sizes.GetSize();
		DateTime now = DateTime.Now;
		long ticks = now.Ticks;
		selected = new BitArray(GetItemCount(), false);
		Search();
		ApplySelection();
		// The search only runs when context is unset. Otherwise the result is whatever
		// Search selected.
		if (context == null)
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
	public bool CheckResult()
	{
		int total = 0;
		for (int index = 0; index < itemCount; index++)
		{
			if (selected[index])
			{
				total += sizes.Get(index);
			}
		}
		// Holds only if filledSize matches the selected lengths and no unselected allowed piece would
		// still fit in the leftover.
		if (filledSize != total)
		{
			return false;
		}
		int rest = capacity - total;
		for (int index = 0; index < itemCount; index++)
		{
			if (!selected[index] && IsAvailable(index) && sizes.Get(index) < rest)
			{
				return false;
			}
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntColumn GetSizes()
	{
		return sizes;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetSizes(IntColumn gclass121_2)
	{
		sizes = gclass121_2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetCapacity()
	{
		return capacity;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetCapacity(int int_7)
	{
		capacity = int_7;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetFilledSize()
	{
		return filledSize;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetFilledSize(int int_7)
	{
		filledSize = int_7;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetItemCount()
	{
		return itemCount;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsSelected(int int_7)
	{
		return selected[int_7];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BitArray GetSelection()
	{
		return selected;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetSelection(BitArray bitArray_1)
	{
		selected = bitArray_1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetElapsedSeconds()
	{
		return elapsedSeconds;
	}
}
