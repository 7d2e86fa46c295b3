using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan;

/// <summary>
/// A set of stock layouts (StockLayout: the first part and group of the parts they lay, the
/// layout and its score), as the layout search collects, compares and keeps them.
/// </summary>
[ComVisible(false)]
public sealed class StockLayoutSet
{
	public List<StockLayout> layouts = new List<StockLayout>();

	/// <summary>Adds the layout of the parts of a group starting at firstPart, with its score.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AddLayout(int firstPart, int group, PatternList layout, bool linear, double score)
	{
		this.layouts.Add(new StockLayout(firstPart, group, layout, score));
	}

	/// <summary>Adds the layouts of another set, as copies when clone is set.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AddAll(StockLayoutSet other, bool clone)
	{
		foreach (StockLayout item in other.layouts)
		{
			this.Add(item, clone);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Add(StockLayout item, bool clone)
	{
		this.layouts.Add(clone ? item.Clone() : item);
	}

	/// <summary>Removes the last layout of the group that lays the given number of patterns.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RemoveLastOfGroup(int group, int patternCount)
	{
		for (int i = this.layouts.Count - 1; i >= 0; i--)
		{
			if (this.layouts[i].group == group && this.layouts[i].patterns.GetCount() == patternCount)
			{
				this.layouts.RemoveAt(i);
				return;
			}
		}
	}

	/// <summary>Puts the layouts in part order.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortByFirstPart()
	{
		this.layouts = this.layouts.OrderBy(item => item.firstPart).ToList();
	}

	/// <summary>Parts of the group laid by these layouts.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int CountGroupParts(int group)
	{
		return this.layouts.Where(item => item.group == group).Sum(item => item.patterns.CountParts());
	}

	/// <summary>The layout of the group, or null when none lays it.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public StockLayout FindGroupLayout(int group)
	{
		return this.layouts.FirstOrDefault(item => item.group == group);
	}

	/// <summary>Parts laid by all layouts.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int CountParts()
	{
		return this.layouts.Sum(item => item.patterns.CountParts());
	}

	/// <summary>Lays a group's layout again with the calculator.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RecountGroupLayout(NestCalculator calculator, StockLayout item)
	{
		item.CountPatternGroups(calculator, item.patterns);
	}

	/// <summary>Lays a layout again with the calculator.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RecountLayout(StockLayout item, NestCalculator calculator)
	{
		item.CountPatternGroups(calculator, item.patterns);
	}

	/// <summary>
	/// The best layout: the one with the highest score, of those that lay parts (any one when
	/// fallback is set and none does); ties go to the layout that lays more parts.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public StockLayout GetBest(int cutLevel, bool fallback, bool minimize, bool anyOrientation)
	{
		IEnumerable<StockLayout> candidates = this.layouts.Where(item => item.patterns != null && item.patterns.CountParts() > 0);
		if (!candidates.Any() && fallback)
		{
			candidates = this.layouts.Where(item => item.patterns != null);
		}
		return candidates.OrderByDescending(item => item.score).ThenByDescending(item => item.patterns.CountParts()).FirstOrDefault();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Clear()
	{
		this.layouts.Clear();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public StockLayout GetLayout(int index)
	{
		return this.layouts[index];
	}

	/// <summary>
	/// The better of two sets: the one that lays more parts, then the one with fewer layouts
	/// (stock pieces); the first wins a tie. A missing set loses.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static StockLayoutSet ChooseBetter(StockLayoutSet first, StockLayoutSet second, int cutLevel, bool fallback, bool minimize, bool anyOrientation)
	{
		if (first == null)
		{
			return second;
		}
		if (second == null)
		{
			return first;
		}
		int firstParts = first.CountParts();
		int secondParts = second.CountParts();
		if (firstParts != secondParts)
		{
			return firstParts > secondParts ? first : second;
		}
		return second.layouts.Count < first.layouts.Count ? second : first;
	}
}
