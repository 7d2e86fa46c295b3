/*
 * Stores unit types in a list where each slot's position is its id minus a base id. The setters
 * pad the list with nulls to reach a slot, and the getters read either by id or by raw position.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[DefaultMember("Item")]
[ComVisible(false)]
public sealed class DatObjectList
{
	private List<FentavanUnitType> items;

	private ushort firstId;

	/// <summary>A list whose ids start at firstId (the family's base unit id).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public DatObjectList(ushort firstId)
	{
		this.firstId = firstId;
		items = new List<FentavanUnitType>();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private int IndexOf(ushort id)
	{
		// An id below the base gives a negative index, which the list indexer rejects when Get or
		// a setter uses it.
		return id - GetFirstId();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void EnsureCount(int count)
	{
		// With firstId 100, setting id 103 on an empty list adds nulls at positions 0 to 3, and
		// the caller then overwrites position 3.
		for (int i = items.Count; i < count; i++)
		{
			items.Add(null);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetValue(ushort id, string name, string description, double value)
	{
		int index = IndexOf(id);
		if (items.Count <= index)
		{
			EnsureCount(index + 1);
		}
		items[index] = new ScaledUnit(name, description, value);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Set(ushort id, FentavanUnitType datObject)
	{
		int index = IndexOf(id);
		if (items.Count <= index)
		{
			EnsureCount(index + 1);
		}
		items[index] = datObject;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ushort GetFirstId()
	{
		return firstId;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FentavanUnitType Get(ushort id)
	{
		int index = IndexOf(id);
		// An id inside the list that was never set returns null.
		return items[index];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetCount()
	{
		return items.Count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FentavanUnitType GetAt(int index)
	{
		// Position i holds the entry for id firstId plus i.
		return items[index];
	}
}
