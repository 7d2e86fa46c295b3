/*
 * Gives each pattern in the inherited pattern list a text key that describes its cut layout, sorts
 * the patterns by value and then by key, and splits the sorted list into ranges of equal keys.
 * GroupPatterns runs the steps in a fixed order: BuildKeys, then SortByKeys, then BuildGroups.
 * BuildGroups reads _keys and needs them aligned with the reordered patterns. The ranges are
 * appended to the list passed to SetGroups, so that list must be set before grouping.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Sharpnest;

[ComVisible(false)]
public sealed class ResultCollector : PatternMeasurer
{
	/// <summary>
	/// Holds one key per pattern at the pattern's index; SortByKeys permutes it so it stays aligned
	/// after the patterns are reordered.
	/// </summary>
	private string[] _keys;
	
	private int _startIndex;
	
	private IntColumn _order = new IntColumn();
	
	private List<StockRange> _groups;
	
	public FentavanGDelegate4 describePart;
	
	/// <summary>
	/// A value of zero or less leaves runs of equal keys unsplit.
	/// </summary>
	public int maxGroupSize;
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AppendPart(StringBuilder builder, SamePart part)
	{
		string text;
		// A describePart callback replaces the default text for every part at every depth.
		if (describePart != null)
		{
			text = describePart(part);
		}
		else if (part.IsLeaf())
		{
			text = string.Format("#{0}/{1} ", GetCalculator().GetCalculator().GetMeasurer().GetLength(part), GetCalculator().GetCalculator().GetMeasurer().GetWidth(part));
		}
		else
		{
			text = string.Format("#{0}/{1} X{2} {3} ", GetCalculator().GetCalculator().GetMeasurer().GetLength(part), GetCalculator().GetCalculator().GetMeasurer().GetWidth(part), GetCalculator().GetCalculator().GetMeasurer().GetStartAngle(part), GetCalculator().GetCalculator().GetMeasurer().GetEndAngle(part));
		}
		builder.Append(text);
		// A child is marked with 'C' before its own text, while same-length parts follow with no
		// marker, so equal layouts produce equal strings.
		if (part.GetChild() != null)
		{
			builder.Append('C');
			AppendPart(builder, part.GetChild());
		}
		if (part.GetSameLengthPart() != null)
		{
			AppendPart(builder, part.GetSameLengthPart());
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AppendChain(StringBuilder builder, CuttingPattern node)
	{
		while (node != null)
		{
			// Each node in the next chain adds 'T'; a cross chain is nested after 'R' before the
			// walk moves on to the next node.
			builder.Append('T');
			AppendPart(builder, node.parts);
			if (node.GetCross() != null)
			{
				builder.Append('R');
				AppendChain(builder, node.GetCross());
			}
			node = node.GetNext();
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void BuildKeys(PatternList source)
	{
		StringBuilder builder = new StringBuilder();
		_keys = new string[source.GetCount()];
		for (int i = 0; i < source.GetCount(); i++)
		{
			// Resetting the length reuses one builder for every pattern.
			builder.Length = 0;
			AppendChain(builder, source.GetItem(i));
			_keys[i] = builder.ToString();
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int CompareIndices(int a, int b)
	{
		a = _order.Get(a);
		b = _order.Get(b);
		double num = patterns.GetValues().Get(a);
		double num2 = patterns.GetValues().Get(b);
		string text = _keys[a];
		string strB = _keys[b];
		// Higher values sort first: values 5 and 3 give Math.Sign(3 - 5) = -1, which puts the 5
		// ahead. Equal values fall back to the keys in descending string order.
		return FentavanMathHelper.AreEqual(num, num2) ? strB.CompareTo(text) : Math.Sign(num2 - num);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SortByKeys()
	{
		_order.SetSize(patterns.GetCount());
		for (int i = 0; i < _order.GetSize(); i++)
		{
			_order.Set(i, i);
		}
		_order.SortByComparison(new FentavanGDelegate3(CompareIndices));
		patterns.Reorder(_order);
		string[] array = new string[_order.GetSize()];
		// The keys are copied first because position j takes the key at old index _order[j], and
		// overwriting in place would lose keys that are still to be read.
		for (int i = 0; i < _order.GetSize(); i++)
		{
			array[i] = _keys[i];
		}
		for (int j = 0; j < _order.GetSize(); j++)
		{
			int index = _order.Get(j);
			_keys[j] = array[index];
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void BuildGroups()
	{
		string text = string.Empty;
		int start = -1;
		for (int i = 0; i < patterns.GetCount(); i++)
		{
			if (_keys[i] != text)
			{
				text = _keys[i];
				if (start != -1)
				{
					// Each range starts at its run's index offset by _startIndex and holds the
					// length of the run.
					_groups.Add(new StockRange(_startIndex + start, i - start));
				}
				start = i;
			}
			int count = i - start;
			// This caps a batch at maxGroupSize entries. For example, with maxGroupSize = 3, seven equal keys
			// give batches of 3, 3 and 1.
			if (maxGroupSize > 0 && count == maxGroupSize)
			{
				_groups.Add(new StockRange(_startIndex + start, i - start));
				start = i;
			}
		}
		// This closes the last run, which the loop never ends on its own; with no entries there is
		// no run to close.
		if (start != -1)
		{
			_groups.Add(new StockRange(_startIndex + start, patterns.GetCount() - start));
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GroupPatterns(int int_6)
	{
		GetCalculator();
		_startIndex = int_6;
		BuildKeys(patterns);
		SortByKeys();
		BuildGroups();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public List<StockRange> GetGroups()
	{
		return _groups;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetGroups(List<StockRange> list_1)
	{
		_groups = list_1;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool AcI8c9XwqbjwjjK5Gl5()
	{
		return true;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool AP9LumXYeGhhDtGwSGT()
	{
		return false;
	}
}
