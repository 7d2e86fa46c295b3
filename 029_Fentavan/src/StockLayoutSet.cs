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
	public List<StockLayout> list_0 = new List<StockLayout>();

	/// <summary>Adds the layout of the parts of a group starting at firstPart, with its score.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_0(int firstPart, int group, PatternList layout, bool linear, double score)
	{
		this.list_0.Add(new StockLayout(firstPart, group, layout, score));
	}

	/// <summary>Adds the layouts of another set, as copies when clone is set.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_1(StockLayoutSet other, bool clone)
	{
		foreach (StockLayout item in other.list_0)
		{
			this.method_2(item, clone);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_2(StockLayout item, bool clone)
	{
		this.list_0.Add(clone ? item.method_0() : item);
	}

	/// <summary>Removes the last layout of the group that lays the given number of patterns.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_3(int group, int patternCount)
	{
		for (int i = this.list_0.Count - 1; i >= 0; i--)
		{
			if (this.list_0[i].int_1 == group && this.list_0[i].gclass140_0.GetCount() == patternCount)
			{
				this.list_0.RemoveAt(i);
				return;
			}
		}
	}

	/// <summary>Puts the layouts in part order.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_4()
	{
		this.list_0 = this.list_0.OrderBy(item => item.int_0).ToList();
	}

	/// <summary>Parts of the group laid by these layouts.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_10(int group)
	{
		return this.list_0.Where(item => item.int_1 == group).Sum(item => item.gclass140_0.CountParts());
	}

	/// <summary>The layout of the group, or null when none lays it.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public StockLayout method_11(int group)
	{
		return this.list_0.FirstOrDefault(item => item.int_1 == group);
	}

	/// <summary>Parts laid by all layouts.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_12()
	{
		return this.list_0.Sum(item => item.gclass140_0.CountParts());
	}

	/// <summary>Lays a group's layout again with the calculator.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_19(NestCalculator calculator, StockLayout item)
	{
		item.method_2(calculator, item.gclass140_0);
	}

	/// <summary>Lays a layout again with the calculator.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_20(StockLayout item, NestCalculator calculator)
	{
		item.method_2(calculator, item.gclass140_0);
	}

	/// <summary>
	/// The best layout: the one with the highest score, of those that lay parts (any one when
	/// fallback is set and none does); ties go to the layout that lays more parts.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public StockLayout method_21(int cutLevel, bool fallback, bool minimize, bool anyOrientation)
	{
		IEnumerable<StockLayout> candidates = this.list_0.Where(item => item.gclass140_0 != null && item.gclass140_0.CountParts() > 0);
		if (!candidates.Any() && fallback)
		{
			candidates = this.list_0.Where(item => item.gclass140_0 != null);
		}
		return candidates.OrderByDescending(item => item.double_0).ThenByDescending(item => item.gclass140_0.CountParts()).FirstOrDefault();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_22()
	{
		this.list_0.Clear();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public StockLayout method_23(int index)
	{
		return this.list_0[index];
	}

	/// <summary>
	/// The better of two sets: the one that lays more parts, then the one with fewer layouts
	/// (stock pieces); the first wins a tie. A missing set loses.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static StockLayoutSet smethod_6(StockLayoutSet first, StockLayoutSet second, int cutLevel, bool fallback, bool minimize, bool anyOrientation)
	{
		if (first == null)
		{
			return second;
		}
		if (second == null)
		{
			return first;
		}
		int firstParts = first.method_12();
		int secondParts = second.method_12();
		if (firstParts != secondParts)
		{
			return firstParts > secondParts ? first : second;
		}
		return second.list_0.Count < first.list_0.Count ? second : first;
	}
}
