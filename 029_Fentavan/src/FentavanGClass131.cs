using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

[ComVisible(false)]
public sealed class FentavanGClass131
{
	private IntKeyIndex indexGroups;

	private Dictionary<int, int> valueCounts;

	private int valueTotal;

	private IntColumn baseValues;

	private IntColumn selection;

	private IntColumn indexMap;

	private IntColumn inverseIndexMap;

	private double averageValue;

	public IntColumn startOffsets;

	public IntColumn endOffsets;

	public int stockLength;

	public int maxDistinctValues;

	public double maxAverage;

	public IntColumn pieceBins;

	public IntColumn mappedPieceBins;

	/// <summary>
	/// Sized to the base value count; entry at indexMap[i] holds i, so it maps a mapped index back
	/// to its position.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void BuildInverseIndexMap()
	{
		this.inverseIndexMap = new IntColumn();
		this.inverseIndexMap.SetSize(this.baseValues.GetSize());
		for (int i = 0; i < this.indexMap.GetSize(); i++)
		{
			this.inverseIndexMap.Set(this.indexMap.Get(i), i);
		}
	}

	/// <summary>
	/// Groups every base index under its combined value.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RebuildGroups()
	{
		this.indexGroups.Clear();
		for (int i = 0; i < this.baseValues.GetSize(); i++)
		{
			this.indexGroups.Add(this.GetCombinedValue(i), i);
		}
	}

	/// <summary>
	/// Base value plus the two optional extra lists; a null list adds 0. Base 5, extras 2 and null
	/// gives 7.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetCombinedValue(int index)
	{
		return this.baseValues.Get(index) + ((this.startOffsets != null) ? this.startOffsets.Get(index) : 0) + ((this.endOffsets != null) ? this.endOffsets.Get(index) : 0);
	}

	/// <summary>
	/// Counts and totals are reset first, so a null selection leaves them at zero.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CountValues(IntColumn items)
	{
		this.valueCounts.Clear();
		this.valueTotal = 0;
		if (items == null)
		{
			return;
		}
		for (int i = 0; i < items.GetSize(); i++)
		{
			int index = this.MapIndex(items.Get(i));
			int value = this.GetCombinedValue(index);
			this.valueTotal += value;
			int count;
			if (this.valueCounts.TryGetValue(value, out count))
			{
				this.valueCounts[value] = count + 1;
			}
			else
			{
				this.valueCounts.Add(value, 1);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private int MapIndex(int index)
	{
		if (this.GetIndexMap() == null)
		{
			return index;
		}
		return this.GetIndexMap().Get(index);
	}

	/// <summary>
	/// Maps the index through indexMap when one is set before looking up its combined value.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool Accepts(int index)
	{
		int mappedIndex = this.MapIndex(index);
		int value = this.GetCombinedValue(mappedIndex);
		return this.AcceptsValue(value);
	}

	/// <summary>
	/// A value already counted, or any value while fewer than maxDistinctValues distinct values exist, is
	/// accepted.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool AcceptsValue(int value)
	{
		if (this.valueCounts.ContainsKey(value))
		{
			return true;
		}
		if (this.valueCounts.Count < this.maxDistinctValues)
		{
			return true;
		}
		// Past the distinct-value limit, an average above maxAverage rejects the value.
		if (this.averageValue > this.maxAverage)
		{
			return false;
		}
		// Otherwise every counted value must have each index in its group already marked in
		// pieceBins or, through the inverse map, in mappedPieceBins.
		foreach (int key in this.valueCounts.Keys)
		{
			int matched = this.valueCounts[key];
			IntColumn group = this.indexGroups.GetValues(key);
			for (int i = 0; i < group.GetSize(); i++)
			{
				int index = group.Get(i);
				if (this.pieceBins.Get(index) >= 0)
				{
					matched++;
				}
				else if (this.mappedPieceBins != null)
				{
					// mappedPieceBins is addressed by indexMap position, so the index is translated
					// back first.
					index = this.inverseIndexMap.Get(index);
					if (this.mappedPieceBins.Get(index) >= 0)
					{
						matched++;
					}
				}
			}
			if (matched < group.GetSize())
			{
				return false;
			}
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetSelection(IntColumn items)
	{
		// Groups are rebuilt only when IsEmpty reports it; this must come before counting uses
		// them.
		if (this.indexGroups.IsEmpty())
		{
			this.RebuildGroups();
		}
		this.selection = items;
		this.CountValues(items);
		// The total is divided by stockLength as a double, so stockLength of zero gives infinity or NaN rather
		// than an exception.
		this.averageValue = this.valueTotal / (double)this.stockLength;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntColumn GetBaseValues()
	{
		return this.baseValues;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetBaseValues(IntColumn values)
	{
		this.baseValues = values;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntColumn GetIndexMap()
	{
		return this.indexMap;
	}

	/// <summary>
	/// Setting a map rebuilds its inverse; baseValues must already be set since it sizes the
	/// inverse.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetIndexMap(IntColumn map)
	{
		this.indexMap = map;
		if (this.indexMap != null)
		{
			this.BuildInverseIndexMap();
		}
	}
}
