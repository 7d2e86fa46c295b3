/*
 * Packs the free pieces of a plan into as few stock lengths as possible, treating it as
 * one-dimensional bin packing. Solve reduces the problem, takes a lower bound from total length
 * and two bound procedures, and takes an upper bound from a first-fit heuristic. It then narrows
 * the gap with two improvement procedures, saving the plan whenever one of them lowers the bin
 * count. An exact search branches on generated bin patterns under plan stages that it rolls back.
 * The calculator's fields lowerBound, upperBound, optimumReached and aborted are read and updated
 * along this whole path.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

[ComVisible(false)]
public sealed partial class BinPackingCalculator : BinPackingHeuristic
{
	private sealed partial class PatternStore
	{
		private sealed partial class PatternNode
		{
			/// <summary>
			/// Number of the pattern's items in each size class, indexed by class; stored as bytes.
			/// </summary>
			public byte[] Counts;

			public PatternNode Next;

			/// <summary>A node with one zeroed count per size class and no successor.</summary>
			public PatternNode(int sizeClassCount)
			{
				Counts = new byte[sizeClassCount];
			}
		}

		/// <summary>
		/// Maps an item index to its size class; CountSizeClasses reads it to turn a pattern of
		/// item indices into per-class counts.
		/// </summary>
		private IntColumn sizeClassOfItem;

		private int sizeClassCount;

		private PatternNode head;

		private PatternNode tail;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CountSizeClasses(ref byte[] counts, IntColumn pattern)
		{
			// Counts may be a reused buffer, so it is zeroed before counting.
			for (int i = 0; i < sizeClassCount; i++)
			{
				counts[i] = 0;
			}
			for (int j = 0; j < pattern.GetSize(); j++)
			{
				int sizeClass = sizeClassOfItem.Get(pattern.Get(j));
				counts[sizeClass]++;
			}
		}

		/// <summary>
		/// A stored node matches when every size class present in the pattern has exactly the same
		/// count in the node; classes the pattern lacks are ignored. For example, counts {2,0,1}
		/// match a node {2,3,1} but not {2,0,2}.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Contains(IntColumn pattern)
		{
			PatternNode node = head;
			byte[] counts = new byte[sizeClassCount];
			CountSizeClasses(ref counts, pattern);
			while (node != null)
			{
				bool matches = true;
				for (int i = 0; i < sizeClassCount; i++)
				{
					if (counts[i] != 0 && counts[i] != node.Counts[i])
					{
						matches = false;
						break;
					}
				}
				if (matches)
				{
					return true;
				}
				node = node.Next;
			}
			return false;
		}

		/// <summary>
		/// Appends a count node at the tail, so nodes keep insertion order; a null head means the
		/// store is empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Add(IntColumn pattern)
		{
			PatternNode node = new PatternNode(sizeClassCount);
			CountSizeClasses(ref node.Counts, pattern);
			if (head == null)
			{
				head = node;
			}
			else
			{
				tail.Next = node;
			}
			tail = node;
		}
	}

	/// <summary>
	/// Orders patterns by total piece length, largest first, and breaks ties with fewer items
	/// first; nulls sort last. For lengths 300+200 against 450, Compare returns 450-500 = -50, so
	/// the 500 pattern comes first.
	/// </summary>
	private sealed class PatternSizeComparer : IComparer<IntColumn>
	{
		private BarPlan data;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int Compare(IntColumn a, IntColumn b)
		{
			if (a == null)
			{
				if (b == null)
				{
					return 0;
				}
				return 1;
			}
			if (b == null)
			{
				return -1;
			}
			int sizeA = 0;
			int sizeB = 0;
			for (int i = 0; i < a.GetSize(); i++)
			{
				sizeA += data.GetPieceLengths().Get(a.Get(i));
			}
			for (int j = 0; j < b.GetSize(); j++)
			{
				sizeB += data.GetPieceLengths().Get(b.Get(j));
			}
			int result = sizeB - sizeA;
			if (result != 0)
			{
				return result;
			}
			result = a.GetSize() - b.GetSize();
			return result;
		}
	}

	private FirstFitHeuristic initialHeuristic;

	private SimpleLowerBound simpleBound;

	private ImprovedBound improvedBound;

	private BinPackingReduction reduction;

	private TabuSearchImprovement firstImprovement;

	private ExchangeImprovement secondImprovement;

	private PatternSizeComparer patternComparer;

	private int lowerBound;

	private int upperBound;

	private int allowedWaste;

	private int totalSize;

	/// <summary>
	/// Generation stamp for itemMarks: an item counts as marked only while its entry equals
	/// markStamp, so incrementing the stamp clears every mark without touching the column.
	/// </summary>
	private int markStamp;

	private bool optimumReached;

	/// <summary>
	/// Once set by the time limit it stays set, and every recursion level returns on it.
	/// </summary>
	private bool aborted;

	private IntColumn candidateItems;

	private IntColumn itemMarks;

	private IntColumn sizeClassOfItem;

	/// <summary>
	/// A calculator with its heuristic, bounds, reduction and improvement procedures and empty item
	/// tables; InitializeProcedures hands them the strip to solve.
	/// </summary>
	public BinPackingCalculator()
	{
		initialHeuristic = new FirstFitHeuristic();
		simpleBound = new SimpleLowerBound();
		improvedBound = new ImprovedBound();
		reduction = new BinPackingReduction();
		firstImprovement = new TabuSearchImprovement();
		secondImprovement = new ExchangeImprovement();
		candidateItems = new IntColumn();
		itemMarks = new IntColumn();
		sizeClassOfItem = new IntColumn();
	}

	/// <summary>
	/// Hands each procedure the plan and calculation data and gives improvedBound the simple bound
	/// and reduction it uses; must run before any of them is run.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeProcedures()
	{
		initialHeuristic.plan = plan;
		reduction.plan = plan;
		simpleBound.plan = plan;
		improvedBound.plan = plan;
		improvedBound.lowerBound = simpleBound;
		improvedBound.reduction = reduction;
		firstImprovement.plan = plan;
		secondImprovement.plan = plan;
		initialHeuristic.SetCalcData(GetCalcData());
		reduction.SetCalcData(GetCalcData());
		simpleBound.SetCalcData(GetCalcData());
		improvedBound.SetCalcData(GetCalcData());
		improvedBound.SetCalcData(GetCalcData());
		improvedBound.SetCalcData(GetCalcData());
		firstImprovement.SetCalcData(GetCalcData());
		secondImprovement.SetCalcData(GetCalcData());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsExactSearchEnabled()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AssignPatternToBin(IntColumn pattern, int bin)
	{
		for (int i = 0; i < pattern.GetSize(); i++)
		{
			int item = pattern.Get(i);
			plan.AssignPieceUnflipped(item, bin);
		}
	}

	/// <summary>
	/// Walks the free items in list order and starts a new class whenever the length differs from
	/// the previous item's, so items share a class only when their equal lengths are adjacent.
	/// Lengths 500,500,300 give classes 0,0,1.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool BuildSizeClasses()
	{
		sizeClassOfItem.SetSize(plan.GetPieceCount());
		int sameSizeCount = 0;
		int item = plan.GetFirstFree();
		int lastSize = -1;
		int sizeClass = -1;
		while (item != -1)
		{
			if (plan.GetPieceLengths().Get(item) == lastSize)
			{
				sameSizeCount++;
			}
			else
			{
				lastSize = plan.GetPieceLengths().Get(item);
				sizeClass++;
				if (sameSizeCount > 255)
				{
					return false;
				}
				sameSizeCount = 0;
			}
			sizeClassOfItem.Set(item, sizeClass);
			item = plan.GetNextFreeReloaded(item);
		}
		return true;
	}

	/// <summary>
	/// Refills candidateItems with the free items in list order and returns the sum of their
	/// lengths.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int CollectCandidateItems()
	{
		candidateItems.SetSize(0);
		int item = plan.GetFirstFree();
		int total = 0;
		while (item != -1)
		{
			total += plan.GetPieceLengths().Get(item);
			candidateItems.Add(item);
			item = plan.GetNextFreeReloaded(item);
		}
		return total;
	}

	/// <summary>
	/// Relies on the current stamp marking the items of the surviving patterns. When any free item
	/// is unmarked, the result is whether the first free item is at least as long as the pattern's
	/// last two items together.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsDominatedByFreeItem(IntColumn pattern)
	{
		if (pattern.GetSize() < 2)
		{
			return false;
		}
		int twoSmallest = plan.GetPieceLengths().Get(pattern.Get(pattern.GetSize() - 1)) + plan.GetPieceLengths().Get(pattern.Get(pattern.GetSize() - 2));
		for (int item = plan.GetFirstFree(); item != -1; item = plan.GetNextFreeReloaded(item))
		{
			if (itemMarks.Get(item) < markStamp)
			{
				return plan.GetPieceLengths().Get(plan.GetFirstFree()) >= twoSmallest;
			}
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MarkPattern(IntColumn pattern)
	{
		for (int i = 0; i < pattern.GetSize(); i++)
		{
			itemMarks.Set(pattern.Get(i), markStamp);
		}
	}

	/// <summary>
	/// Marks b's items under a fresh stamp, then the first item of a that is not in b decides: a
	/// dominates when that item is at least as long as b's last two items combined. With b lengths
	/// 600,250,150 the sum is 400, so an outside item of 450 gives true.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool Dominates(IntColumn a, IntColumn b)
	{
		if (b.GetSize() < 2)
		{
			return false;
		}
		markStamp++;
		for (int i = 0; i < b.GetSize(); i++)
		{
			itemMarks.Set(b.Get(i), markStamp);
		}
		int twoSmallest = plan.GetPieceLengths().Get(b.Get(b.GetSize() - 1)) + plan.GetPieceLengths().Get(b.Get(b.GetSize() - 2));
		for (int j = 0; j < a.GetSize(); j++)
		{
			if (itemMarks.Get(a.Get(j)) != markStamp)
			{
				return plan.GetPieceLengths().Get(a.Get(j)) >= twoSmallest;
			}
		}
		return false;
	}

	/// <summary>
	/// Sorts by size and keeps at most five patterns. It then nulls each pattern dominated by
	/// another and drops those that IsDominatedByFreeItem rejects. The survivors are marked under a
	/// new stamp only after the pairwise pass, because each Dominates call advances the stamp and
	/// would invalidate earlier marks.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private List<IntColumn> FilterPatterns(List<IntColumn> a)
	{
		a.Sort(patternComparer);
		int maxCount = 5;
		if (a.Count > 5)
		{
			a.RemoveRange(maxCount, a.Count - maxCount);
		}
		for (int i = 0; i < a.Count; i++)
		{
			IntColumn first = a[i];
			if (first == null)
			{
				continue;
			}
			for (int j = i + 1; j < a.Count; j++)
			{
				IntColumn second = a[j];
				if (second == null)
				{
					continue;
				}
				if (Dominates(first, second))
				{
					a[j] = null;
				}
				else if (Dominates(second, first))
				{
					a[i] = null;
					break;
				}
			}
		}
		markStamp++;
		for (int k = 0; k < a.Count; k++)
		{
			IntColumn pattern = a[k];
			if (pattern != null)
			{
				MarkPattern(pattern);
			}
		}
		for (int l = 0; l < a.Count; l++)
		{
			IntColumn pattern2 = a[l];
			if (pattern2 != null && IsDominatedByFreeItem(pattern2))
			{
				a[l] = null;
			}
		}
		List<IntColumn> list = new List<IntColumn>();
		for (int m = 0; m < a.Count; m++)
		{
			if (a[m] != null)
			{
				list.Add(a[m]);
			}
		}
		return list;
	}

	/// <summary>
	/// Stores a copy because the enumeration keeps reusing and truncating the same working pattern.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddPatternCopy(List<IntColumn> a, IntColumn b)
	{
		IntColumn fentavanGClass = new IntColumn();
		fentavanGClass.SetSize(b.GetSize());
		for (int i = 0; i < b.GetSize(); i++)
		{
			fentavanGClass.Set(i, b.Get(i));
		}
		a.Add(fentavanGClass);
	}

	/// <summary>
	/// Walks the free list backward from its last item while stepping back through the pattern from
	/// its end. It returns the length of the first free item that differs from the pattern item at
	/// the same step, or 0 once either runs out.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetSmallestFreeItemSize(IntColumn pattern)
	{
		int index = pattern.GetSize() - 1;
		int item = plan.GetLastFree();
		while (item != -1 && index >= 0)
		{
			if (item != pattern.Get(index))
			{
				return plan.GetPieceLengths().Get(item);
			}
			item = plan.GetPreviousFree(item);
			index--;
		}
		return 0;
	}

	/// <summary>
	/// Depth-first enumeration: a collects results, b is the working pattern, c is the remaining
	/// capacity and d the next candidate index. Each candidate is used at most once and in list
	/// order, and the loop stops extending once 100000 patterns are collected.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void EnumeratePatterns(List<IntColumn> a, IntColumn b, int c, int d)
	{
		// A pattern is recorded only if the remaining capacity is smaller than the length
		// GetSmallestFreeItemSize returns; with a result of 0 and a capacity of zero or more,
		// nothing is added.
		if (d >= candidateItems.GetSize())
		{
			int num = GetSmallestFreeItemSize(b);
			if (c < num)
			{
				AddPatternCopy(a, b);
			}
			return;
		}
		bool flag = false;
		for (; d < candidateItems.GetSize() && a.Count < 100000; d++)
		{
			int num3 = candidateItems.Get(d);
			if (plan.GetPieceLengths().Get(num3) <= c)
			{
				int count = b.GetSize();
				b.Add(num3);
				int num4 = plan.GetPieceLengths().Get(num3);
				EnumeratePatterns(a, b, c - num4, d + 1);
				// Truncating restores b for the next candidate at this depth.
				b.SetSize(count);
				flag = true;
			}
		}
		// No candidate fit, so b is a leaf and gets the same record test as at the end of the
		// list.
		if (!flag)
		{
			int num5 = GetSmallestFreeItemSize(b);
			if (c < num5)
			{
				AddPatternCopy(a, b);
			}
		}
	}

	/// <summary>
	/// If all free items fit in one stock length, the only pattern holds them all. Otherwise every
	/// pattern starts with the first candidate, and the rest is enumerated from index 1. Stock 1000
	/// with a first item of 600 leaves capacity 400.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private List<IntColumn> GeneratePatterns()
	{
		int num = CollectCandidateItems();
		List<IntColumn> list = new List<IntColumn>();
		IntColumn fentavanGClass = new IntColumn();
		if (num <= plan.GetStockLength())
		{
			for (int num2 = plan.GetFirstFree(); num2 != -1; num2 = plan.GetNextFreeReloaded(num2))
			{
				fentavanGClass.Add(num2);
			}
			list.Add(fentavanGClass);
		}
		else
		{
			fentavanGClass.Add(candidateItems.Get(0));
			int num3 = plan.GetStockLength() - GetPatternSize(fentavanGClass);
			EnumeratePatterns(list, fentavanGClass, num3, 1);
			list = FilterPatterns(list);
		}
		return list;
	}

	/// <summary>
	/// Keeps the plan if it beats the saved one, flags the optimum once the bin count reaches the
	/// lower bound, and tightens the upper bound.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateBestSolution()
	{
		if (plan.IsBetterThanSaved())
		{
			plan.SavePlan();
		}
		if (plan.GetBinCount() <= lowerBound)
		{
			optimumReached = true;
		}
		if (plan.GetBinCount() < upperBound)
		{
			upperBound = plan.GetBinCount();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetPatternSize(IntColumn pattern)
	{
		int size = 0;
		for (int i = 0; i < pattern.GetSize(); i++)
		{
			size += plan.GetPieceLengths().Get(pattern.Get(i));
		}
		return size;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetTotalFreeSpace()
	{
		int free = 0;
		for (int i = 0; i < plan.GetBinUsedLengths().GetSize(); i++)
		{
			free += plan.GetStockLength() - plan.GetBinUsedLengths().Get(i);
		}
		return free;
	}

	/// <summary>
	/// Ceiling of the free items' total length over the stock length; 2300 against 1000 gives 3.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetRemainingBinBound()
	{
		double value = 0.0;
		for (int item = plan.GetFirstFree(); item != -1; item = plan.GetNextFreeReloaded(item))
		{
			value += (double)plan.GetPieceLengths().Get(item);
		}
		value = Math.Ceiling(value / (double)plan.GetStockLength());
		return (int)value;
	}

	/// <summary>
	/// a is the pattern placed in a new bin and b the depth, which is only passed on. Work happens
	/// inside a plan stage, so each exit before a reached optimum rolls back to the stage saved on
	/// entry.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void BranchOnPattern(IntColumn a, int b)
	{
		aborted = aborted || IsTimeLimitExceeded();
		if (aborted)
		{
			return;
		}
		if (IsAborted())
		{
			return;
		}
		int state = plan.GetCurrentStage();
		plan.BeginStage();
		AssignPatternToBin(a, plan.OpenBin(0));
		reduction.Run();
		if (plan.GetFreeCount() == 0)
		{
			UpdateBestSolution();
			plan.RollBackToStage(state);
			return;
		}
		// Prunes when the open bins plus a bound on the remaining bins cannot beat the best known
		// count.
		if (plan.GetBinCount() + GetRemainingBinBound() >= upperBound)
		{
			plan.RollBackToStage(state);
			return;
		}
		List<IntColumn> d = GeneratePatterns();
		int[] array = new int[d.Count];
		int freeSpace = GetTotalFreeSpace();
		// Children whose waste fits into the current total free space are tried first, then the
		// rest.
		for (int i = 0; i < d.Count; i++)
		{
			array[i] = GetPatternSize(d[i]);
			if (plan.GetStockLength() - array[i] <= freeSpace)
			{
				BranchOnPattern(d[i], b + 1);
				if (aborted || optimumReached)
				{
					return;
				}
			}
		}
		for (int j = 0; j < d.Count; j++)
		{
			if (plan.GetStockLength() - array[j] > freeSpace)
			{
				BranchOnPattern(d[j], b + 1);
				if (aborted || optimumReached)
				{
					return;
				}
			}
		}
		// A reached optimum is left applied in the plan instead of being rolled back.
		if (!optimumReached)
		{
			plan.RollBackToStage(state);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RunExactSearch()
	{
		// Waste allowed if the lower bound is met: with lowerBound 3, stock 1000 and total size
		// 2700 this is 300.
		allowedWaste = lowerBound * plan.GetStockLength() - totalSize;
		List<IntColumn> list = GeneratePatterns();
		int[] array = new int[list.Count];
		for (int i = 0; i < list.Count; i++)
		{
			array[i] = GetPatternSize(list[i]);
			if (plan.GetStockLength() - array[i] <= allowedWaste)
			{
				BranchOnPattern(list[i], 1);
				if (aborted || optimumReached)
				{
					return;
				}
			}
		}
		// Patterns with waste up to allowedWaste came first; the bound is raised by one before the
		// remaining patterns are tried.
		lowerBound++;
		for (int j = 0; j < list.Count; j++)
		{
			if (plan.GetStockLength() - array[j] > allowedWaste)
			{
				BranchOnPattern(list[j], 1);
				if (aborted || optimumReached)
				{
					return;
				}
			}
		}
	}

	/// <summary>
	/// Sums each piece's length minus its start offset.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ComputeTotalSize()
	{
		totalSize = 0;
		for (int i = 0; i < plan.GetPieceLengths().GetSize(); i++)
		{
			totalSize += plan.GetPieceLengths().Get(i) - plan.GetPieceStartOffsets().Get(i);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Solve()
	{
		bool_0 = true;
		SetTimeLimit(20000);
		InitializeProcedures();
		ComputeTotalSize();
		// Only reassigned near the end, so the early returns before that leave it true.
		optimumReached = true;
		// The reduction runs here only when angle scale and constraint limit are both zero; if it
		// places every piece, nothing is left to solve.
		if (plan.GetAngleScale() == 0 && plan.GetConstraintLimit() == 0)
		{
			reduction.Run();
			if (plan.GetFreeCount() == 0)
			{
				return;
			}
		}
		if (IsAborted())
		{
			return;
		}
		// Continuous bound, the ceiling of total length over stock length, later raised to the
		// simple bound when that is higher.
		lowerBound = (int)Math.Ceiling((double)totalSize / (double)plan.GetStockLength());
		simpleBound.Run();
		lowerBound = Math.Max(lowerBound, simpleBound.GetLowerBound());
		if (IsAborted())
		{
			return;
		}
		initialHeuristic.Run();
		// The first-fit result fixes the initial upper bound; a tie with the lower bound means it
		// is already optimal.
		upperBound = plan.GetBinCount();
		if (upperBound <= lowerBound)
		{
			return;
		}
		if (plan.GetAngleScale() > 0)
		{
			return;
		}
		if (plan.GetConstraintLimit() > 0)
		{
			return;
		}
		if (IsAborted())
		{
			return;
		}
		// The plan is reset before the improved bound runs; the best plan comes back later through
		// RestoreSavedPlan.
		plan.ResetPlan();
		improvedBound.Run();
		if (improvedBound.IsStalled())
		{
			return;
		}
		if (IsAborted())
		{
			return;
		}
		lowerBound = Math.Max(lowerBound, improvedBound.GetBinEstimate());
		if (upperBound <= lowerBound)
		{
			plan.RestoreSavedPlan();
			return;
		}
		// Each improvement receives the current bounds, and a lower upperBound it reports is
		// adopted after saving the plan.
		firstImprovement.lowerBound = lowerBound;
		firstImprovement.upperBound = upperBound;
		firstImprovement.Run();
		if (firstImprovement.IsSolved())
		{
			return;
		}
		if (IsAborted())
		{
			return;
		}
		if (firstImprovement.upperBound < upperBound)
		{
			plan.SavePlan();
			upperBound = firstImprovement.upperBound;
		}
		secondImprovement.lowerBound = lowerBound;
		secondImprovement.upperBound = upperBound;
		secondImprovement.Run();
		if (secondImprovement.IsSolved())
		{
			return;
		}
		if (IsAborted())
		{
			return;
		}
		if (secondImprovement.upperBound < upperBound)
		{
			plan.SavePlan();
			upperBound = secondImprovement.upperBound;
		}
		// Recomputed from the final bounds, since improvements may have closed the gap.
		optimumReached = upperBound <= lowerBound;
		if (IsExactSearchEnabled())
		{
			RunExactSearch();
		}
		// Returns the plan to the best saved solution before Solve exits.
		plan.RestoreSavedPlan();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsOptimumReached()
	{
		return optimumReached;
	}
}
