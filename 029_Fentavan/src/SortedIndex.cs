using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// A sorted index from keys to lists of int values (IntKeyIndex for int keys, 71 for long
/// keys). Lookups that find nothing answer the key type's smallest value, which IsNotFound tells.
/// </summary>
[ComVisible(false)]
public class SortedIndex<T> where T : IComparable<T>
{
	private static readonly T NotFound = (T)(object)(typeof(T) == typeof(long) ? (object)long.MinValue : (object)int.MinValue);

	private readonly SortedList<T, IntColumn> entries = new SortedList<T, IntColumn>();

	/// <summary>Whether a key is the "nothing found" answer of a lookup.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsNotFound(T key)
	{
		return key.CompareTo(NotFound) == 0;
	}

	/// <summary>Adds a value under the key.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Add(T key, int value)
	{
		this.GetOrAdd(key).Add(value);
	}

	/// <summary>Adds the key with no values (used as a set).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AddKey(T key)
	{
		this.GetOrAdd(key);
	}

	/// <summary>Removes one value from the key; the key goes when it has no values left.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Remove(T key, int value)
	{
		if (!this.entries.TryGetValue(key, out IntColumn values))
		{
			return;
		}
		for (int i = 0; i < values.GetSize(); i++)
		{
			if (values.Get(i) == value)
			{
				values.RemoveRow(i);
				break;
			}
		}
		if (values.GetSize() == 0)
		{
			this.entries.Remove(key);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool ContainsKey(T key)
	{
		return this.entries.ContainsKey(key);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Clear()
	{
		this.entries.Clear();
	}

	/// <summary>The largest key not above the given one.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public T FloorKey(T key)
	{
		int index = this.FloorIndex(key);
		return index < 0 ? NotFound : this.entries.Keys[index];
	}

	/// <summary>The largest key not above the given one, with its first value.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public T FloorEntry(T key, out int value)
	{
		return this.At(this.FloorIndex(key), out value);
	}

	/// <summary>The smallest key not below the given one.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public T CeilingKey(T key)
	{
		int index = this.CeilingIndex(key);
		return index >= this.entries.Count ? NotFound : this.entries.Keys[index];
	}

	/// <summary>The smallest key not below the given one, with its first value.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public T CeilingEntry(T key, out int value)
	{
		int index = this.CeilingIndex(key);
		return this.At(index >= this.entries.Count ? -1 : index, out value);
	}

	/// <summary>The values under the key (an empty list when it is absent).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public IntColumn GetValues(T key)
	{
		return this.entries.TryGetValue(key, out IntColumn values) ? values : new IntColumn();
	}

	/// <summary>The largest key, with its first value.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public T LastEntry(out int value)
	{
		return this.At(this.entries.Count - 1, out value);
	}

	/// <summary>The largest key.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public T LastKey()
	{
		return this.entries.Count == 0 ? NotFound : this.entries.Keys[this.entries.Count - 1];
	}

	/// <summary>The smallest key, with its first value.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public T FirstEntry(out int value)
	{
		return this.At(this.entries.Count == 0 ? -1 : 0, out value);
	}

	/// <summary>The smallest key.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public T FirstKey()
	{
		return this.entries.Count == 0 ? NotFound : this.entries.Keys[0];
	}

	/// <summary>Makes this index a copy of another.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CopyFrom(SortedIndex<T> other)
	{
		this.entries.Clear();
		foreach (KeyValuePair<T, IntColumn> entry in other.entries)
		{
			IntColumn values = new IntColumn();
			values.AssignFrom(entry.Value);
			this.entries.Add(entry.Key, values);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsEmpty()
	{
		return this.entries.Count == 0;
	}

	private IntColumn GetOrAdd(T key)
	{
		if (!this.entries.TryGetValue(key, out IntColumn values))
		{
			values = new IntColumn();
			this.entries.Add(key, values);
		}
		return values;
	}

	private T At(int index, out int value)
	{
		if (index < 0)
		{
			value = int.MinValue;
			return NotFound;
		}
		IntColumn values = this.entries.Values[index];
		value = values.GetSize() > 0 ? values.Get(0) : int.MinValue;
		return this.entries.Keys[index];
	}

	private int CeilingIndex(T key)
	{
		IList<T> keys = this.entries.Keys;
		int low = 0;
		int high = keys.Count;
		while (low < high)
		{
			int mid = (low + high) >> 1;
			if (keys[mid].CompareTo(key) < 0)
			{
				low = mid + 1;
			}
			else
			{
				high = mid;
			}
		}
		return low;
	}

	private int FloorIndex(T key)
	{
		int index = this.CeilingIndex(key);
		if (index < this.entries.Count && this.entries.Keys[index].CompareTo(key) == 0)
		{
			return index;
		}
		return index - 1;
	}
}
