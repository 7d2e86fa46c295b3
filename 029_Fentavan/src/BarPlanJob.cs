using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

/// <summary>
/// Part list keyed by part key; _keys, _requiredCounts and _usedCounts are parallel lists, and
/// _keyIndexMap maps a key to its row in all three, so any reorder must move all of them together.
/// </summary>
[ComVisible(false)]
public sealed class BarPlanJob : BarPlan
{
	private IntColumn _keys;

	private IntColumn _requiredCounts;

	private IntColumn _usedCounts;

	private IntKeyIndex _keyIndexMap;

	private int _totalCount;

	private IntKeyIndex _valueIndexMap;

	/// <summary>
	/// An empty job: no piece kinds, no required or used counts.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public BarPlanJob()
	{
		_keys = new IntColumn();
		_requiredCounts = new IntColumn();
		_usedCounts = new IntColumn();
		_keyIndexMap = new IntKeyIndex();
		_valueIndexMap = new IntKeyIndex();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void OnBinCountChanged(int key, int count)
	{
		_keyIndexMap.CeilingEntry(key, out var index);
		_usedCounts.Set(index, _usedCounts.Get(index) + count);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void ResetPlan()
	{
		base.ResetPlan();
		for (int i = 0; i < _usedCounts.GetSize(); i++)
		{
			_usedCounts.Set(i, 0);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override int ChooseStockLength(int start)
	{
		return FindAvailableStockLength(start);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int FindAvailableStockLength(int start)
	{
		int position = start;
		while (true)
		{
			// The lookup returns the position it landed on, which becomes the next starting point;
			// a null index from IsNotFound ends the search with 0.
			position = _keyIndexMap.CeilingEntry(position, out int index);
			if (SortedIndex<int>.IsNotFound(index))
			{
				return 0;
			}
			// A position qualifies only while its part still has unmet demand (used below
			// required) and IsAcceptableRemnant accepts the distance from start.
			if (_usedCounts.Get(index) < _requiredCounts.Get(index) && IsAcceptableRemnant(position - start))
			{
				return position;
			}
			position++;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetStockIndex(int key, bool checkContains)
	{
		// With checkContains false the map is queried directly, so callers such as CompareEntries
		// rely on the key already being present.
		if (checkContains && !_keyIndexMap.ContainsKey(key))
		{
			return -1;
		}
		_keyIndexMap.CeilingEntry(key, out int index);
		if (!SortedIndex<int>.IsNotFound(index))
		{
			return index;
		}
		return -1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AddStock(int key, int count)
	{
		// The total grows for every call, including repeat keys, so it counts all demanded parts
		// rather than distinct keys.
		_totalCount += count;
		int index = GetStockIndex(key, true);
		if (index != -1)
		{
			_requiredCounts.Set(index, _requiredCounts.Get(index) + count);
			return;
		}
		// The first key ever added is also stored in stockLength.
		if (_keys.GetSize() == 0)
		{
			stockLength = key;
		}
		_keys.Add(key);
		_requiredCounts.Add(count);
		// The row index is the last position of _requiredCounts, taken after the append, so for
		// the third new key it is 2.
		_keyIndexMap.Add(key, _requiredCounts.GetSize() - 1);
		// A new key starts with nothing used, which keeps the three lists the same length.
		_usedCounts.Add(0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int FindFreePiece(int value, int first, int second)
	{
		// The value-to-index map is built lazily from GetPieceLengths on first use; later changes to
		// GetPieceLengths are not reflected until it is rebuilt.
		if (_valueIndexMap.IsEmpty())
		{
			for (int i = 0; i < GetPieceLengths().GetSize(); i++)
			{
				_valueIndexMap.Add(GetPieceLengths().Get(i), i);
			}
		}
		IntColumn candidates = _valueIndexMap.GetValues(value);
		if (candidates == null || candidates.GetSize() == 0)
		{
			return -1;
		}
		for (int i = 0; i < candidates.GetSize(); i++)
		{
			int index = candidates.Get(i);
			// Only entries whose GetPieceBins value is -1 and whose GetPieceStartOffsets and GetPieceEndOffsets match
			// both given values are returned.
			if (GetPieceBins().Get(index) == -1 && GetPieceStartOffsets().Get(index) == first && GetPieceEndOffsets().Get(index) == second)
			{
				return index;
			}
		}
		return -1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortStock()
	{
		IntColumn order = new IntColumn();
		order.FillSequence(_keys.GetSize());
		// The sort fills order with the permutation, which is then applied to each parallel list
		// before the key map is rebuilt from the new positions.
		_keys.SortIndexList(order, false);
		_keys.Permute(order);
		_requiredCounts.Permute(order);
		_usedCounts.Permute(order);
		_keyIndexMap.Clear();
		for (int i = 0; i < _keys.GetSize(); i++)
		{
			_keyIndexMap.Add(_keys.Get(i), i);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private int CompareEntries(int a, int b)
	{
		int indexA = GetStockIndex(GetBinLengths().Get(a), false);
		int indexB = GetStockIndex(GetBinLengths().Get(b), false);
		// Compares b against a so larger keys sort first; ties fall back to GetBinUsedLengths, also
		// descending.
		int result = _keys.Get(indexB) - _keys.Get(indexA);
		if (result == 0)
		{
			result = GetBinUsedLengths().Get(b) - GetBinUsedLengths().Get(a);
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortBinsByStockLength()
	{
		SortBinsBy(CompareEntries);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CopyJobFrom(BarPlanJob gclass85_0)
	{
		CopyFrom(gclass85_0);
		_keys.AssignFrom(gclass85_0._keys);
		_requiredCounts.AssignFrom(gclass85_0._requiredCounts);
		_usedCounts.AssignFrom(gclass85_0._usedCounts);
		_keyIndexMap.CopyFrom(gclass85_0._keyIndexMap);
		_totalCount = gclass85_0._totalCount;
		_valueIndexMap.CopyFrom(gclass85_0._valueIndexMap);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BarPlanJob CloneJob()
	{
		BarPlanJob copy = new BarPlanJob();
		copy.CopyJobFrom(this);
		return copy;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BarPlan CreatePlanForLength(int limit, IntColumn indices)
	{
		BarPlan result = new BarPlan(limit);
		if (indices != null)
		{
			indices.SetSize(0);
		}
		result.SetMinimumRemnant(GetMinimumRemnant());
		result.SetConstraintLimit(GetConstraintLimit());
		result.SetConstraintFactor(GetConstraintFactor());
		// EnsureConstraint is called first so that GetBinConstraint is filled in before it is copied into the
		// result.
		if (GetConstraintLimit() > 0 && GetBinConstraint() == null)
		{
			EnsureConstraint();
		}
		result.SetBinConstraint(GetBinConstraint());
		result.SetAngleScale(GetAngleScale());
		result.SetGapScale(GetGapScale());
		result.SetExactAngles(GetExactAngles());
		result.SetAllowFlip(GetAllowFlip());
		for (int i = GetFirstFree(); i != -1; i = GetNextFreeReloaded(i))
		{
			// Entries whose value exceeds limit are skipped; indices, when given, records the
			// source position of every entry that was kept.
			if (GetPieceLengths().Get(i) <= limit)
			{
				if (indices != null)
				{
					indices.Add(i);
				}
				result.AddPieceWithOffsets(GetPieceLengths().Get(i), GetPieceStartOffsets().Get(i), GetPieceEndOffsets().Get(i), GetPieceLeadingGaps().Get(i), GetPieceTrailingGaps().Get(i));
			}
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CollectFreeLengths(IntColumn values, IntColumn indices, int limit)
	{
		values.EnsureCapacity(GetPieceLengths().GetAllocatedSize());
		values.SetSize(0);
		if (indices != null)
		{
			indices.EnsureCapacity(values.GetAllocatedSize());
			indices.SetSize(0);
		}
		for (int i = 0; i < GetPieceLengths().GetSize(); i++)
		{
			if (GetPieceLengths().Get(i) <= limit && IsFree(i))
			{
				values.Add(GetPieceLengths().Get(i));
				if (indices != null)
				{
					indices.Add(i);
				}
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CollectAllFreeLengths(IntColumn values)
	{
		// int.MaxValue as the limit means no value is excluded, so only IsFree filters.
		CollectFreeLengths(values, null, int.MaxValue);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntColumn GetStockLengths()
	{
		return _keys;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntColumn GetStockQuantities()
	{
		return _requiredCounts;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntColumn GetStockUsedCounts()
	{
		return _usedCounts;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntKeyIndex GetStockIndexMap()
	{
		return _keyIndexMap;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override int GetMaxBinCount()
	{
		return _totalCount;
	}
}
