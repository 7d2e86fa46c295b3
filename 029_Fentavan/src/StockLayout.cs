using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Fentavan;
using Sharpnest;
using Fentavan.DataCutting;

[ComVisible(false)]
public sealed partial class StockLayout
{
	public int firstPart;

	public int group;

	public PatternList patterns;

	public double score;

	public RunningAverageTable weightAverages;

	/// <summary>The layout of a group's parts from firstPart on, with its score.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public StockLayout(int firstPart, int group, PatternList layout, double score)
	{
		this.firstPart = firstPart;
		this.group = group;
		patterns = layout;
		this.score = score;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public StockLayout Clone()
	{
		return new StockLayout(firstPart, group, patterns.Clone(), score);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void TruncateAtValueDrop(double double_1)
	{
		double threshold = patterns.GetValues().Get(0)*(1.0 - double_1);
		for (int index = 0; index < patterns.GetCount(); index++)
		{
			if (patterns.GetValues().Get(index) < threshold)
			{
				patterns.SetCount(index);
				return;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CountPatternGroups(NestCalculator gclass32_0, PatternList gclass140_1)
	{
		ResultCollector layout = new ResultCollector();
		List<StockRange> list = new List<StockRange>();
		layout.SetCalculator(gclass32_0);
		// The plan and parts are assigned before the list given to SetGroups is filled, and the list's
		// count is stored afterwards in groupCount.
		layout.patterns = gclass140_1;
		layout.parts = gclass32_0.GetCalculator().parts;
		layout.SetGroups(list);
		layout.maxGroupSize = gclass32_0.GetCalculator().GetMaxLayoutSize();
		layout.GroupPatterns(0);
		gclass140_1.groupCount = list.Count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void KeepFractionAndCountGroups(NestCalculator gclass32_0, double double_1)
	{
		// Example: 10 entries with double_1 = 0.5 give 5. The value is clamped so at least one
		// entry is passed to SetCount.
		int count = (int)System.Math.Floor((double)patterns.GetCount()*double_1);
		if (count < 1)
		{
			count = 1;
		}
		patterns.SetCount(count);
		CountPatternGroups(gclass32_0, patterns);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void TruncateAtValueDropAndCountGroups(NestCalculator gclass32_0, double double_1)
	{
		// Threshold example: a first value of 0.9 and double_1 of 0.1 give 0.81.
		double threshold = patterns.GetValues().Get(0)*(1.0 - double_1);
		// The scan starts at 1, so entry 0, which sets the threshold, is never the cut point. The
		// layout is rebuilt only when a cut happens.
		for (int index = 1; index < patterns.GetCount(); index++)
		{
			if (patterns.GetValues().Get(index) < threshold)
			{
				patterns.SetCount(index);
				CountPatternGroups(gclass32_0, patterns);
				return;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetWeightedCount()
	{
		return score*(double)patterns.GetCount();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetWeightedValue(int int_2)
	{
		return score*(double)patterns.GetValues().Get(int_2);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetWeightedValueSum()
	{
		double num = 0.0;
		for (int i = 0; i < patterns.GetValues().GetSize(); i++)
		{
			num += GetWeightedValue(i);
		}
		return num;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetTopAverage(double double_1)
	{
		double sum = 0.0;
		// Example: 10 entries at 0.618 give 6. The value is clamped to at least 1, which keeps the
		// divisor above zero; an empty list sums nothing and gives 0.
		int count = (int)System.Math.Floor((double)patterns.GetValues().GetSize()*double_1);
		if (count < 1)
		{
			count = 1;
		}
		for (int i = 0; i < count && i < patterns.GetValues().GetSize(); i++)
		{
			sum += (double)patterns.GetValues().Get(i);
		}
		return sum/(double)count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetGoldenSectionAverage()
	{
		return GetTopAverage(0.618);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetWeightedWaste(int int_2)
	{
		return score*(1.0 - (double)patterns.GetValues().Get(int_2));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AccumulatePart(SamePart part, double weight, PatternMeasurer evaluator)
	{
		// Parts for which IsLeaf() is true are skipped here, while the other walks count or
		// inspect only those parts.
		if (part == null || part.IsLeaf())
		{
			return;
		}
		// The key is built from the evaluator's GetLength and GetWidth values, so parts with
		// equal values share one accumulated weight.
		long key = RunningAverageTable.MakeKey(evaluator.GetLength(part), evaluator.GetWidth(part));
		weightAverages.Add(key, weight);
		AccumulatePart(part.GetChild(), weight, evaluator);
		AccumulatePart(part.GetSameLengthPart(), weight, evaluator);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AccumulateNode(CuttingPattern node, double weight, PatternMeasurer evaluator)
	{
		if (node == null)
		{
			return;
		}
		AccumulatePart(node.parts, weight, evaluator);
		AccumulateNode(node.GetCross(), weight, evaluator);
		AccumulateNode(node.GetNext(), weight, evaluator);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AccumulatePartWeights(PatternMeasurer gclass49_0)
	{
		// The accumulator is cleared first, so repeated calls do not add weights twice.
		weightAverages.Clear();
		for (int index = 0; index < patterns.GetCount(); index++)
		{
			// Each entry is weighted by GetWeightedWaste, which is score * (1 - Get(index)).
			AccumulateNode(patterns.GetItem(index), GetWeightedWaste(index), gclass49_0);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static double GetScore(StockLayout solution, bool lastStage)
	{
		// Stages other than the last are scored by the ratio GetWeightedCount()/GetWeightedValueSum(); the last stage
		// uses the Get value of the final index. In both cases the lower score is preferred.
		double result = ((!lastStage) ? ((double)solution.GetWeightedCount()/solution.GetWeightedValueSum()) : solution.patterns.GetValues().Get(solution.patterns.GetCount() - 1));
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void FindMinAspectPart(SamePart part, ref double minimum)
	{
		if (part == null)
		{
			return;
		}
		if (part.IsLeaf())
		{
			SamePartLeaf piece = (SamePartLeaf)part;
			double ratio = ((piece.GetLength() <= piece.GetWidth()) ? ((double)piece.GetLength()/(double)piece.GetWidth()) : ((double)piece.GetWidth()/(double)piece.GetLength()));
			if (ratio < minimum)
			{
				minimum = ratio;
			}
		}
		FindMinAspectPart(part.GetChild(), ref minimum);
		FindMinAspectPart(part.GetSameLengthPart(), ref minimum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void FindMinAspectNode(CuttingPattern node, ref double minimum)
	{
		if (node == null)
		{
			return;
		}
		FindMinAspectPart(node.parts, ref minimum);
		FindMinAspectNode(node.GetCross(), ref minimum);
		FindMinAspectNode(node.GetNext(), ref minimum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static double GetMaxAspectRatio(StockLayout gclass55_0)
	{
		// The start value is returned as 1e-10 when the last node holds no pieces. Each ratio is
		// at most 1, so the result is at least 1: a 200 by 400 piece gives ratio 0.5 and a result
		// of 2.
		double minimum = 10000000000.0;
		PatternList plan = gclass55_0.patterns;
		// Only the node at the last index (GetCount() - 1) is inspected.
		FindMinAspectNode(plan.GetItem(plan.GetCount() - 1), ref minimum);
		return 1.0/minimum;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void FindMaxValuePart(SamePart part, ref double maximum)
	{
		if (part == null)
		{
			return;
		}
		if (part.IsLeaf())
		{
			SamePartLeaf piece = (SamePartLeaf)part;
			if (piece.Flag && piece.GetArea() > maximum)
			{
				maximum = piece.GetArea();
			}
		}
		FindMaxValuePart(part.GetChild(), ref maximum);
		FindMaxValuePart(part.GetSameLengthPart(), ref maximum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void FindMaxValueNode(CuttingPattern node, ref double maximum)
	{
		if (node == null)
		{
			return;
		}
		FindMaxValuePart(node.parts, ref maximum);
		FindMaxValueNode(node.GetCross(), ref maximum);
		FindMaxValueNode(node.GetNext(), ref maximum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static double GetInverseMaxFlaggedArea(StockLayout gclass55_0)
	{
		double maximum = 0.0;
		PatternList plan = gclass55_0.patterns;
		FindMaxValueNode(plan.GetItem(plan.GetCount() - 1), ref maximum);
		// With no flagged piece the maximum stays 0. The large constant then makes such plans lose
		// the GetInverseMaxFlaggedArea comparison.
		if (maximum > 0.0)
		{
			return 1.0/maximum;
		}
		return 10000000000.0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void CountParts(SamePart part, ref double count)
	{
		if (part == null)
		{
			return;
		}
		if (part.IsLeaf())
		{
			count++;
		}
		CountParts(part.GetChild(), ref count);
		CountParts(part.GetSameLengthPart(), ref count);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void CountPartsInNode(CuttingPattern node, ref double count)
	{
		if (node == null)
		{
			return;
		}
		CountParts(node.parts, ref count);
		CountPartsInNode(node.GetCross(), ref count);
		CountPartsInNode(node.GetNext(), ref count);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static double CountLastPatternParts(StockLayout gclass55_0)
	{
		double count = 0.0;
		PatternList plan = gclass55_0.patterns;
		CountPartsInNode(plan.GetItem(plan.GetCount() - 1), ref count);
		return count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static StockLayout ChooseBetter(StockLayout gclass55_0, StockLayout gclass55_1, int int_2, bool bool_0, bool bool_1, bool bool_2)
	{
		// The checks run in a fixed order. Null plans and plans whose CountParts() is zero are
		// dropped first, so HasChanged is only asked of two non-empty plans.
		if (gclass55_0 == null && gclass55_1 == null)
		{
			return null;
		}
		if (gclass55_0 == null)
		{
			return gclass55_1;
		}
		if (gclass55_0.patterns.CountParts() == 0)
		{
			return gclass55_1;
		}
		if (gclass55_1 == null)
		{
			return gclass55_0;
		}
		if (gclass55_1.patterns.CountParts() == 0)
		{
			return gclass55_0;
		}
		if (gclass55_0.patterns.HasChanged())
		{
			return gclass55_0;
		}
		if (gclass55_1.patterns.HasChanged())
		{
			return gclass55_1;
		}
		if (bool_0)
		{
			bool firstReached = gclass55_0.patterns.CountParts() >= int_2;
			bool secondReached = gclass55_1.patterns.CountParts() >= int_2;
			// When bool_0 is set and neither plan reaches int_2, the result is null even though
			// both plans exist.
			if (!firstReached && !secondReached)
			{
				return null;
			}
			if (!firstReached)
			{
				return gclass55_1;
			}
			if (!secondReached)
			{
				return gclass55_0;
			}
		}
		if (bool_1)
		{
			// With bool_1, the plan with the smaller groupCount (the list count stored by CountPatternGroups)
			// wins before any score is compared.
			if (gclass55_0.patterns.groupCount < gclass55_1.patterns.groupCount)
			{
				return gclass55_0;
			}
			if (gclass55_0.patterns.groupCount > gclass55_1.patterns.groupCount)
			{
				return gclass55_1;
			}
		}
		double first = GetScore(gclass55_0, false);
		double second = GetScore(gclass55_1, false);
		// A score decides only when AreEqual rejects the pair. Otherwise the next criterion is
		// tried.
		if (!FentavanMathHelper.AreEqual(first, second))
		{
			if (first < second)
			{
				return gclass55_0;
			}
			return gclass55_1;
		}
		first = GetScore(gclass55_0, true);
		second = GetScore(gclass55_1, true);
		if (!FentavanMathHelper.AreEqual(first, second))
		{
			if (first < second)
			{
				return gclass55_0;
			}
			return gclass55_1;
		}
		// bool_2 picks the tie-break chain. When set, GetInverseMaxFlaggedArea is compared, then CountLastPatternParts.
		// Otherwise CountLastPatternParts is compared, then GetMaxAspectRatio.
		if (bool_2)
		{
			first = GetInverseMaxFlaggedArea(gclass55_0);
			second = GetInverseMaxFlaggedArea(gclass55_1);
			if (!FentavanMathHelper.AreEqual(first, second))
			{
				if (first < second)
				{
					return gclass55_0;
				}
				return gclass55_1;
			}
			first = CountLastPatternParts(gclass55_0);
			second = CountLastPatternParts(gclass55_1);
		}
		else
		{
			first = CountLastPatternParts(gclass55_0);
			second = CountLastPatternParts(gclass55_1);
			if (!FentavanMathHelper.AreEqual(first, second))
			{
				if (first < second)
				{
					return gclass55_0;
				}
				return gclass55_1;
			}
			first = GetMaxAspectRatio(gclass55_0);
			second = GetMaxAspectRatio(gclass55_1);
		}
		// The final comparison has no tolerance. Equal values return the second plan.
		if (first < second)
		{
			return gclass55_0;
		}
		return gclass55_1;
	}
}
