using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan;
using Sharpnest;
using Fentavan.DataCutting;

/// <summary>
/// Holds the cut layouts of one solution as a list of StockLayout entries. When entries are added
/// only through AddOrMerge, no two of them share a group value, because a layout for an existing
/// group is folded into that group's entry.
/// </summary>
[DefaultMember("Item")]
[ComVisible(false)]
public sealed class CuttingSolution
{
	/// <summary>
	/// Order matters: Sort and Reorder rearrange this list in place, and Find, Reduce and
	/// AddOrMerge act on the first entry whose group matches.
	/// </summary>
	public List<StockLayout> Items = new List<StockLayout>();

	/// <summary>
	/// Scans the items linearly for the first one whose group equals key. If one is found, the
	/// given patterns are appended to it and the method returns. Otherwise a new StockLayout is
	/// built from all four values and added at the end.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AddOrMerge(int count, int key, PatternList patterns, bool copy, double weight)
	{
		for (int i = 0; i < this.Items.Count; i++)
		{
			StockLayout item = this.Items[i];
			if (item.group == key)
			{
				// On a merge, count and weight are ignored, so the existing entry keeps its own
				// firstPart and score.
				item.patterns.Append(patterns, copy);
				return;
			}
		}
		this.Items.Add(new StockLayout(count, key, patterns, weight));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Merge(CuttingSolution other, bool copy)
	{
		for (int i = 0; i < other.Items.Count; i++)
		{
			this.AddOrMerge(other.GetItem(i), copy);
		}
	}

	/// <summary>
	/// Null items are skipped. With copy set, the source item's pattern list is cloned before being
	/// handed on, so a newly created entry receives the clone rather than the source's list object.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AddOrMerge(StockLayout item, bool copy)
	{
		if (item != null)
		{
			this.AddOrMerge(item.firstPart, item.group, copy ? item.patterns.Clone() : item.patterns, copy, item.score);
		}
	}

	/// <summary>
	/// Subtracts amount from the pattern count of the first entry in group key; a key with no entry
	/// changes nothing. The entry is removed only when the count reads back as exactly zero. For
	/// example, a count of 3 reduced by 3 removes the entry, while a count of 3 reduced by 1 leaves
	/// it with 2.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Reduce(int key, int amount)
	{
		for (int i = 0; i < this.Items.Count; i++)
		{
			StockLayout item = this.Items[i];
			if (item.group == key)
			{
				PatternList patterns = item.patterns;
				patterns.SetCount(patterns.GetCount() - amount);
				if (item.patterns.GetCount() != 0)
				{
					return;
				}
				this.Items.RemoveAt(i);
				return;
			}
		}
	}

	/// <summary>
	/// Calls SortByValue on every item's pattern list, in list order.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ResetPatterns()
	{
		for (int i = 0; i < this.Items.Count; i++)
		{
			this.Items[i].patterns.SortByValue();
		}
	}

	/// <summary>
	/// order.Get(j) gives the source index for slot j, so order must hold a permutation of
	/// 0..Count-1.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Reorder(IntColumn order)
	{
		// The snapshot is required because Items is overwritten slot by slot, so reading the
		// sources from Items directly would pick up entries already moved. With Items [A,B,C] and
		// order [2,0,1], the result is [C,A,B].
		StockLayout[] array = new StockLayout[this.Items.Count];
		for (int i = 0; i < this.Items.Count; i++)
		{
			array[i] = this.Items[i];
		}
		for (int j = 0; j < this.Items.Count; j++)
		{
			int index = order.Get(j);
			this.Items[j] = array[index];
		}
	}

	/// <summary>
	/// Builds one key per item, an identity index list 0..Count-1, and has the key column sort that
	/// index list. The resulting permutation is then applied with Reorder.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Sort()
	{
		DoubleColumn keys = new DoubleColumn();
		keys.SetSize(this.Items.Count);
		for (int i = 0; i < this.Items.Count; i++)
		{
			keys.Set(i, this.Items[i].GetGoldenSectionAverage());
		}
		IntColumn order = new IntColumn();
		order.FillSequence(this.Items.Count);
		// The ordering is built from each item's GetGoldenSectionAverage() value and then applied through
		// Reorder.
		keys.SortIndexList(order, false);
		this.Reorder(order);
	}

	/// <summary>
	/// Merging with copy set into an empty solution yields one entry per group of this solution,
	/// each built from a cloned pattern list.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CuttingSolution Clone()
	{
		CuttingSolution result = new CuttingSolution();
		result.Merge(this, true);
		return result;
	}

	/// <summary>
	/// Sums GetWeightedCount over all items. GetQuality divides this sum by GetTotalArea.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetTotalWaste()
	{
		double num = 0.0;
		for (int i = 0; i < this.Items.Count; i++)
		{
			num += this.Items[i].GetWeightedCount();
		}
		return num;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetTotalArea()
	{
		double num = 0.0;
		for (int i = 0; i < this.Items.Count; i++)
		{
			num += this.Items[i].GetWeightedValueSum();
		}
		return num;
	}

	/// <summary>
	/// Returns 0 both when no entry has this group and when its entry holds no patterns.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPatternCount(int key)
	{
		StockLayout item = this.Find(key);
		if (item != null)
		{
			return item.patterns.GetCount();
		}
		return 0;
	}

	/// <summary>
	/// Linear search that returns the first entry with a matching group, or null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public StockLayout Find(int key)
	{
		for (int i = 0; i < this.Items.Count; i++)
		{
			StockLayout item = this.Items[i];
			if (item.group == key)
			{
				return item;
			}
		}
		return null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPartCount()
	{
		int num = 0;
		for (int i = 0; i < this.Items.Count; i++)
		{
			num += this.Items[i].patterns.CountParts();
		}
		return num;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPatternCount()
	{
		int num = 0;
		for (int i = 0; i < this.Items.Count; i++)
		{
			num += this.Items[i].patterns.GetCount();
		}
		return num;
	}

	/// <summary>
	/// Sums the groupCount that UpdateCutCount stores on each item's pattern list.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetCutCount()
	{
		int num = 0;
		for (int i = 0; i < this.Items.Count; i++)
		{
			num += this.Items[i].patterns.groupCount;
		}
		return num;
	}

	/// <summary>
	/// Fills every item's weightAverages from the measurer. SumPartValues reads those averages, so
	/// this has to run before any alternative values are computed.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PrepareItems(PatternMeasurer settings)
	{
		for (int i = 0; i < this.Items.Count; i++)
		{
			this.Items[i].AccumulatePartWeights(settings);
		}
	}

	/// <summary>
	/// Walks the part tree recursively. Null and leaf parts add 0. Every other part adds the item's
	/// average for its length-and-width key, plus the sums of its child and same-length subtrees. A
	/// negative average means the item has no usable value for that size: it sets valid to false
	/// and returns -1.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private double SumPartValues(StockLayout item, SamePart part, PatternMeasurer settings, ref bool valid)
	{
		if (part == null || part.IsLeaf())
		{
			return 0.0;
		}
		long key = RunningAverageTable.MakeKey(settings.GetLength(part), settings.GetWidth(part));
		double value = item.weightAverages.GetAverage(key);
		if (value < 0.0)
		{
			valid = false;
			return -1.0;
		}
		// Once valid is false it is never set back to true, and callers discard the sum in that
		// case, so the -1 terms mixed into it do no harm.
		return value + (this.SumPartValues(item, part.GetChild(), settings, ref valid) + this.SumPartValues(item, part.GetSameLengthPart(), settings, ref valid));
	}

	/// <summary>
	/// Adds the part values of a pattern node and of every node reachable through its cross and
	/// next links, sharing one valid flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private double SumNodeValues(StockLayout item, CuttingPattern node, PatternMeasurer settings, ref bool valid)
	{
		if (node == null)
		{
			return 0.0;
		}
		return this.SumPartValues(item, node.parts, settings, ref valid) + this.SumNodeValues(item, node.GetCross(), settings, ref valid) + this.SumNodeValues(item, node.GetNext(), settings, ref valid);
	}

	/// <summary>
	/// Returns the smallest valued total for the pattern over all items in other groups, skipping
	/// any item that lacks a value for some part size. A null node gives 0. When no other item
	/// qualifies, the result is -1, because best starts at -1 and acts as the not-yet-set marker.
	/// For example, if the other items total 5.0 and 3.5, the result is 3.5.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private double GetBestAlternativeValue(int key, CuttingPattern node, PatternMeasurer settings)
	{
		if (node == null)
		{
			return 0.0;
		}
		double best = -1.0;
		for (int i = 0; i < this.Items.Count; i++)
		{
			if (this.Items[i].group == key)
			{
				continue;
			}
			bool valid = true;
			double value = this.SumNodeValues(this.Items[i], node, settings, ref valid);
			if (!valid)
			{
				continue;
			}
			if (best < 0.0)
			{
				best = value;
			}
			else
			{
				best = Math.Min(best, value);
			}
		}
		return best;
	}

	/// <summary>
	/// Stores the length of the list given to SetGroups as the item's cut count.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UpdateCutCount(NestCalculator context, StockLayout item)
	{
		// The list is read after GroupPatterns returns, so it must be registered through SetGroups
		// before the grouping runs.
		ResultCollector fentavanGClass = new ResultCollector();
		List<StockRange> list = new List<StockRange>();
		fentavanGClass.SetCalculator(context);
		fentavanGClass.patterns = item.patterns;
		fentavanGClass.parts = context.GetCalculator().parts;
		fentavanGClass.SetGroups(list);
		fentavanGClass.maxGroupSize = context.GetCalculator().GetMaxLayoutSize();
		fentavanGClass.GroupPatterns(item.firstPart);
		item.patterns.groupCount = list.Count;
	}

	/// <summary>
	/// For each pattern, finds the cheapest alternative placement in another group and subtracts
	/// this item's weighted waste for that pattern. A negative difference drops the pattern: for
	/// example, an alternative of 4.0 against a waste of 5.0 gives -1. A pattern with no
	/// alternative (-1) is kept. After removal the cut count is recomputed.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RemoveDominatedPatterns(StockLayout item, NestCalculator context)
	{
		this.PrepareItems(context.GetCalculator().GetMeasurer());
		DoubleColumn values = new DoubleColumn();
		values.SetSize(item.patterns.GetCount());
		for (int i = 0; i < item.patterns.GetCount(); i++)
		{
			values.Set(i, this.GetBestAlternativeValue(item.group, item.patterns.GetItem(i), context.GetCalculator().GetMeasurer()));
			if (values.Get(i) >= 0.0)
			{
				values.Set(i, values.Get(i) - item.GetWeightedWaste(i));
				if (values.Get(i) < 0.0)
				{
					item.patterns.SetItem(i, null);
				}
			}
		}
		item.patterns.RemoveNulls();
		this.UpdateCutCount(context, item);
	}

	/// <summary>
	/// Without useLastPattern, the score is the waste-to-area ratio. With it, the score is the
	/// smallest last value across the items' pattern lists, starting from 1.0, so a result above
	/// 1.0 is never returned.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static double GetQuality(CuttingSolution solution, bool useLastPattern)
	{
		if (!useLastPattern)
		{
			return solution.GetTotalWaste() / solution.GetTotalArea();
		}
		double result = 1.0;
		foreach (StockLayout item in solution.Items)
		{
			PatternList patterns = item.patterns;
			double value = patterns.GetValues().Get(patterns.GetCount() - 1);
			if (value < result)
			{
				result = value;
			}
		}
		return result;
	}

	/// <summary>
	/// A solution with any changed pattern list wins in SelectBetter before any numeric comparison
	/// is made.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HasMarkedPattern(CuttingSolution solution)
	{
		foreach (StockLayout item in solution.Items)
		{
			if (item.patterns.HasChanged())
			{
				return true;
			}
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static double GetSecondaryScore(CuttingSolution solution)
	{
		double num = 0.0;
		foreach (StockLayout item in solution.Items)
		{
			num += StockLayout.GetInverseMaxFlaggedArea(item);
		}
		return num;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static double GetTertiaryScore(CuttingSolution solution)
	{
		double num = 0.0;
		foreach (StockLayout item in solution.Items)
		{
			num += StockLayout.CountLastPatternParts(item);
		}
		return num;
	}

	/// <summary>
	/// Null solutions and solutions without parts are rejected. A minimum part count is enforced
	/// only when checkMinPartCount is set.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool IsAcceptable(CuttingSolution solution, int minPartCount, bool checkMinPartCount)
	{
		if (solution == null || solution.GetPartCount() == 0)
		{
			return false;
		}
		if (checkMinPartCount)
		{
			return solution.GetPartCount() >= minPartCount;
		}
		return true;
	}

	/// <summary>
	/// Ranks two solutions step by step. It checks acceptability first, then marked patterns, with
	/// first winning when both have them. Next it compares part counts, either against the minimum
	/// or preferring more parts, then optionally fewer cuts, then the score chain.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static CuttingSolution SelectBetter(CuttingSolution first, CuttingSolution second, int minPartCount, bool checkMinPartCount, bool preferFewerCuts, bool useLastPattern)
	{
		if (first == null && second == null)
		{
			return null;
		}
		if (!CuttingSolution.IsAcceptable(first, minPartCount, checkMinPartCount))
		{
			if (CuttingSolution.IsAcceptable(second, minPartCount, checkMinPartCount))
			{
				return second;
			}
			return null;
		}
		if (!CuttingSolution.IsAcceptable(second, minPartCount, checkMinPartCount))
		{
			return first;
		}
		if (CuttingSolution.HasMarkedPattern(first))
		{
			return first;
		}
		if (CuttingSolution.HasMarkedPattern(second))
		{
			return second;
		}
		if (checkMinPartCount)
		{
			if (first.GetPartCount() < minPartCount && second.GetPartCount() < minPartCount)
			{
				return null;
			}
			if (first.GetPartCount() < minPartCount)
			{
				return second;
			}
			if (second.GetPartCount() < minPartCount)
			{
				return first;
			}
		}
		else if (first.GetPartCount() != second.GetPartCount())
		{
			if (first.GetPartCount() > second.GetPartCount())
			{
				return first;
			}
			return second;
		}
		if (preferFewerCuts)
		{
			if (first.GetCutCount() < second.GetCutCount())
			{
				return first;
			}
			if (first.GetCutCount() > second.GetCutCount())
			{
				return second;
			}
		}
		double num = CuttingSolution.GetQuality(first, false);
		double num2 = CuttingSolution.GetQuality(second, false);
		// A later score is only used when the earlier pair is judged equal by AreEqual.
		if (FentavanMathHelper.AreEqual(num, num2))
		{
			num = CuttingSolution.GetQuality(first, true);
			num2 = CuttingSolution.GetQuality(second, true);
			if (FentavanMathHelper.AreEqual(num, num2))
			{
				num = CuttingSolution.GetSecondaryScore(first);
				num2 = CuttingSolution.GetSecondaryScore(second);
				if (FentavanMathHelper.AreEqual(num, num2))
				{
					num = CuttingSolution.GetTertiaryScore(first);
					num2 = CuttingSolution.GetTertiaryScore(second);
				}
			}
		}
		// A lower score wins, and exact ties go to second. For example, scores of 0.12 and 0.10
		// select second.
		if (num < num2)
		{
			return first;
		}
		return second;
	}

	/// <summary>
	/// Folds the items pairwise through ChooseBetter. The result is null for an empty list.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public StockLayout SelectBestItem(int minPartCount, bool checkMinPartCount, bool preferFewerCuts, bool useLastPattern)
	{
		StockLayout best = null;
		foreach (StockLayout current in this.Items)
		{
			best = StockLayout.ChooseBetter(best, current, minPartCount, checkMinPartCount, preferFewerCuts, useLastPattern);
		}
		return best;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Clear()
	{
		this.Items.Clear();
	}

	/// <summary>
	/// An out-of-range index throws, as the List indexer does.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public StockLayout GetItem(int index)
	{
		return this.Items[index];
	}
}
