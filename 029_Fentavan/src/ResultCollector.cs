using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Sharpnest;

[ComVisible(false)]
public sealed class ResultCollector : PatternMeasurer
{
	private string[] _keys;
	
	private int _startIndex;
	
	private IntColumn _order;
	
	private List<StockRange> _groups;
	
	public FentavanGDelegate4 gdelegate4_0;
	
	public int int_5;
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AppendPart(StringBuilder builder, SamePart part)
	{
		string text;
		if (gdelegate4_0 != null)
		{
			text = gdelegate4_0(part);
		}
		else if (part.IsLeaf())
		{
			text = string.Format("#{0}/{1} ", method_29().method_9().method_43().vmethod_1(part), method_29().method_9().method_43().vmethod_0(part));
		}
		else
		{
			text = string.Format("#{0}/{1} X{2} {3} ", method_29().method_9().method_43().vmethod_1(part), method_29().method_9().method_43().vmethod_0(part), method_29().method_9().method_43().method_0(part), method_29().method_9().method_43().method_1(part));
		}
		builder.Append(text);
		if (part.GetChild() != null)
		{
			// The 'C' marker keeps a linked part's text apart from a same-length part's text,
			// which is appended without a marker.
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
		_keys = new string[source.method_20()];
		for (int i = 0; i < source.method_20(); i++)
		{
			// The builder is reused, so it is cleared before each entry's key.
			builder.Length = 0;
			AppendChain(builder, source.method_15(i));
			_keys[i] = builder.ToString();
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int CompareIndices(int a, int b)
	{
		a = _order.method_33(a);
		b = _order.method_33(b);
		double num = gclass140_0.method_14().method_32(a);
		double num2 = gclass140_0.method_14().method_32(b);
		string text = _keys[a];
		string strB = _keys[b];
		// Entries with larger size values sort first. When the sizes match, keys compare in
		// reverse order, so equal keys end up next to each other.
		return FentavanMathHelper.smethod_10(num, num2) ? strB.CompareTo(text) : Math.Sign(num2 - num);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SortByKeys()
	{
		_order.method_28(gclass140_0.method_20());
		for (int i = 0; i < _order.method_27(); i++)
		{
			_order.method_34(i, i);
		}
		_order.method_15(new FentavanGDelegate3(CompareIndices));
		gclass140_0.method_8(_order);
		// _keys still follows the old entry order here. It is copied first because writing the
		// permutation in place would overwrite keys that are still needed.
		string[] array = new string[_order.method_27()];
		for (int i = 0; i < _order.method_27(); i++)
		{
			array[i] = _keys[i];
		}
		for (int j = 0; j < _order.method_27(); j++)
		{
			// Slot j now holds the entry that used to be at index, so its key moves with it.
			int index = _order.method_33(j);
			_keys[j] = array[index];
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void BuildGroups()
	{
		string text = string.Empty;
		int start = -1;
		for (int i = 0; i < gclass140_0.method_20(); i++)
		{
			if (_keys[i] != text)
			{
				text = _keys[i];
				if (start != -1)
				{
					// Batch starts are offset by _startIndex. The count is the run length of the
					// previous key.
					_groups.Add(new StockRange(_startIndex + start, i - start));
				}
				start = i;
			}
			int count = i - start;
			// This caps a batch at int_5 entries. For example, with int_5 = 3, seven equal keys
			// give batches of 3, 3 and 1.
			if (int_5 > 0 && count == int_5)
			{
				_groups.Add(new StockRange(_startIndex + start, i - start));
				start = i;
			}
		}
		// This closes the last run, which the loop never ends on its own.
		_groups.Add(new StockRange(_startIndex + start, gclass140_0.method_20() - start));
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_45(int int_6)
	{
		method_29();
		_startIndex = int_6;
		// The order matters: keys must exist before sorting, and batching needs the sorted keys.
		BuildKeys(gclass140_0);
		SortByKeys();
		BuildGroups();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public List<StockRange> method_46()
	{
		return _groups;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_47(List<StockRange> list_1)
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
