/*
 * Stores line segments (two x/y pairs) and points (one x/y pair) in numbered groups, each held by
 * a FentavanGClass90. It counts each group's items in _groupSizes and keeps a running total, so an
 * item can be reached by group and local index or by one flat index across all groups.
 * SetGroupCount must create groups before AddLine or AddPoint succeed. Flat lookups go through
 * ResolveIndex, which walks the group sizes in order.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Fentavan.DataCutting;

[ComVisible(false)]
public sealed class CutGeometry
{
	/// <summary>
	/// One FentavanGClass90 per group; its list position is the group number.
	/// </summary>
	private List<FentavanGClass90> _groups;

	/// <summary>
	/// Items added to each group, parallel to _groups; ResolveIndex reads it to map flat indexes.
	/// </summary>
	private IntColumn _groupSizes;

	/// <summary>
	/// Sum of all group sizes, raised by each add and lowered when SetGroupCount drops groups.
	/// </summary>
	private int _totalCount;

	/// <summary>
	/// No groups and no lines, as Init leaves them.
	/// </summary>
	public CutGeometry()
	{
		_groups = new List<FentavanGClass90>();
		_groupSizes = new IntColumn();
	}

	/// <summary>
	/// Subtracts each group's size in order until the remainder is below it. With sizes 3 and 2,
	/// index 4 becomes 1 after the first group, so the result is group 1, local 1. A group of size
	/// 0 is passed over, and an index past every group gives -1 for both outputs.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ResolveIndex(int index, out int group, out int localIndex)
	{
		localIndex = index;
		group = 0;
		for (int i = 0; i < _groupSizes.GetSize(); i++)
		{
			int size = _groupSizes.Get(i);
			if (size > localIndex)
			{
				return;
			}
			localIndex -= size;
			group++;
		}
		group = -1;
		localIndex = -1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool AddLine(int group, double x1, double y1, double x2, double y2)
	{
		if (group >= GetGroupCount() || group < 0)
		{
			return false;
		}
		_groups[group].Add(x1, y1, x2, y2);
		// A line and a point each add one to the same group count.
		_groupSizes.Set(group, _groupSizes.Get(group) + 1);
		_totalCount++;
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool AddPoint(int group, double x, double y)
	{
		if (group >= GetGroupCount() || group < 0)
		{
			return false;
		}
		_groups[group].AddPair(x, y);
		_groupSizes.Set(group, _groupSizes.Get(group) + 1);
		_totalCount++;
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetGroupItemCount(int group)
	{
		int result = 0;
		if (group < GetGroupCount() && group >= 0)
		{
			return _groups[group].GetCount();
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetLine(int group, int index, out double x1, out double y1, out double x2, out double y2)
	{
		x1 = 0.0;
		y1 = 0.0;
		x2 = 0.0;
		y2 = 0.0;
		if (group < GetGroupCount() && group >= 0)
		{
			return _groups[group].TryGet(index, out x1, out y1, out x2, out y2);
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetPoint(int group, int index, out double x, out double y)
	{
		x = 0.0;
		y = 0.0;
		if (group < GetGroupCount() && group >= 0)
		{
			return _groups[group].TryGetPair(index, out x, out y);
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetLineAt(int index, out int group, out double x1, out double y1, out double x2, out double y2)
	{
		group = 0;
		x1 = 0.0;
		y1 = 0.0;
		x2 = 0.0;
		y2 = 0.0;
		// Checking against _totalCount, the sum of group sizes, keeps ResolveIndex from reaching
		// its -1 result.
		if (index >= _totalCount || index < 0)
		{
			return false;
		}
		int localIndex = 0;
		ResolveIndex(index, out group, out localIndex);
		return _groups[group].TryGet(localIndex, out x1, out y1, out x2, out y2);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetPointAt(int index, out int group, out double x, out double y)
	{
		group = 0;
		x = 0.0;
		y = 0.0;
		if (index >= _totalCount || index < 0)
		{
			return false;
		}
		int localIndex = 0;
		ResolveIndex(index, out group, out localIndex);
		return _groups[group].TryGetPair(localIndex, out x, out y);
	}

	/// <summary>
	/// Leaves no groups at all, so adds fail until SetGroupCount is called again.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init()
	{
		_groups.Clear();
		_groupSizes.ClearValues();
		_totalCount = 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetGroupCount()
	{
		return _groups.Count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetGroupCount(int groupCount)
	{
		int count = _groups.Count;
		// Groups are dropped from the end, and each one's items come off the total before it goes.
		// New groups are appended empty, and the size column is then resized to the new count.
		for (int i = count - 1; i >= groupCount; i--)
		{
			_totalCount -= _groupSizes.Get(i);
			_groups.RemoveAt(i);
		}
		for (int j = count; j < groupCount; j++)
		{
			_groups.Add(new FentavanGClass90());
		}
		_groupSizes.SetSize(groupCount);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetTotalCount()
	{
		return _totalCount;
	}
}
