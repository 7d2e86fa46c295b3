using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[DefaultMember("Item"), ComVisible(false)]
public sealed class PatternList
{
    // Fields
    private List<CuttingPattern> items;
    private DoubleColumn values;
    private bool state;
    public int groupCount;

    /// <summary>
    /// An empty list of patterns and their values.
    /// </summary>
    public PatternList()
    {
        this.items = new List<CuttingPattern>();
        this.values = new DoubleColumn();
    }

    // Methods
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CopyFrom(PatternList source)
    {
        this.items.Clear();
        this.items.Capacity = source.GetCount();
        this.values.AssignFrom(source.GetValues());
        for (int index = 0; index < source.GetCount(); index++)
        {
            // Items are added by reference, not cloned.
            this.items.Add(source.GetItem(index));
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Add(CuttingPattern item)
    {
        this.items.Add(item);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddWithValue(CuttingPattern item, double value)
    {
        this.items.Add(item);
        this.values.Add(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RemoveAt(int index)
    {
        this.items.RemoveAt(index);
        this.values.RemoveRow(index);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Clear()
    {
        this.items.Clear();
        this.values.SetSize(0);
        this.groupCount = 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PatternList Clone()
    {
        // On an empty list this is CloneRange(0, -1), which returns an empty copy with capacity 0.
        return this.CloneRange(0, this.items.Count - 1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PatternList CloneRange(int first, int last)
    {
        PatternList copy = new PatternList();
        copy.items.Clear();
        copy.items.Capacity = (last - first) + 1;
        copy.values.ClearValues();
        copy.values.EnsureCapacity(copy.items.Capacity);
        for (int index = first; index <= last; index++)
        {
            // Items are cloned through CloneTree, so the copy does not share pieces with this
            // list.
            copy.items.Add(this.GetItem(index).CloneTree());
            // Items added through Add carry no value, so the values list can be shorter. The
            // copy only takes values that exist.
            if (this.values.GetSize() > index)
            {
                copy.values.Add(this.values.Get(index));
            }
        }
        // groupCount is copied as is, not recomputed.
        copy.groupCount = this.groupCount;
        return copy;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Sort(IComparer<CuttingPattern> comparer)
    {
        this.items.Sort(comparer);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Reorder(IntColumn order)
    {
        // Both arrays are snapshots taken before any write, because order gives source positions
        // in the old layout and writing in place would read entries already overwritten.
        CuttingPattern[] oldItems = new CuttingPattern[this.GetCount()];
        // Values are moved only when there is exactly one per item. Otherwise they are left as
        // they are, and only the items are reordered.
        bool hasValues = this.values.GetSize() == this.GetCount();
        double[] oldValues = null;
        if (hasValues)
        {
            oldValues = new double[this.GetCount()];
        }
        for (int index = 0; index < this.GetCount(); index++)
        {
            oldItems[index] = this.GetItem(index);
            if (hasValues)
            {
                oldValues[index] = this.values.Get(index);
            }
        }
        for (int index = 0; index < this.GetCount(); index++)
        {
            // Entry index receives the old entry at sourceIndex. An order of 2,0,1 turns A,B,C
            // into C,A,B.
            int sourceIndex = order.Get(index);
            this.items[index] = oldItems[sourceIndex];
            if (hasValues)
            {
                this.values.Set(index, oldValues[sourceIndex]);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Append(PatternList other, bool clone)
    {
        if (other == null)
        {
            return;
        }
        // Counts are summed. With 3 here and 2 in other, the result is 5.
        this.groupCount += other.groupCount;
        for (int index = 0; index < other.GetCount(); index++)
        {
            // With clone false, both lists hold the same piece objects.
            this.Add(clone ? other.GetItem(index).CloneTree() : other.GetItem(index));
            // Items added through Add carry no value, so other can hold fewer values than
            // items; only values that exist are taken.
            if (other.GetValues().GetSize() > index)
            {
                this.values.Add(other.GetValues().Get(index));
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SortByValue()
    {
        IntColumn order = new IntColumn();
        // The identity order 0..n-1 is sorted together with the values. The resulting permutation
        // is then applied to the items.
        order.SetSize(this.values.GetSize());
        double[] oldValues = new double[this.values.GetSize()];
        for (int index = 0; index < this.values.GetSize(); index++)
        {
            order.Set(index, index);
            oldValues[index] = this.values.Get(index);
        }
        this.values.SortIndexList(order, false);
        if (this.values.GetSize() == this.GetCount())
        {
            // Reorder moves the values itself, so they are put back in their old layout first.
            for (int index = 0; index < oldValues.Length; index++)
            {
                this.values.Set(index, oldValues[index]);
            }
        }
        this.Reorder(order);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SortByPartCount(bool descending)
    {
        IntColumn order = new IntColumn();
        IntColumn sizes = new IntColumn();
        order.SetSize(this.items.Count);
        sizes.SetSize(order.GetSize());
        for (int index = 0; index < this.items.Count; index++)
        {
            order.Set(index, index);
            // Each size sits at its item's position, so sorting sizes together with order gives
            // the permutation for Reorder.
            sizes.Set(index, this.items[index].CountParts());
        }
        sizes.SortIndexList(order, descending);
        this.Reorder(order);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearChangedMarks()
    {
        for (int index = 0; index < this.GetCount(); index++)
        {
            this.GetItem(index).ClearChanged();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RemoveNulls()
    {
        // Walks backwards so each removal shifts only entries already visited.
        for (int index = this.GetCount() - 1; index >= 0; index--)
        {
            if (this.items[index] == null)
            {
                // Drops the item and its value at the same index, so the two lists stay aligned.
                this.RemoveAt(index);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DoubleColumn GetValues()
    {
        return this.values;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CuttingPattern GetItem(int index)
    {
        return this.items[index];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetItem(int index, CuttingPattern item)
    {
        this.items[index] = item;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int CountParts()
    {
        int total = 0;
        for (int index = 0; index < this.items.Count; index++)
        {
            // Same total as GetPartCount. Null items throw here too.
            total += this.GetItem(index).CountParts();
        }
        return total;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetCapacity()
    {
        return this.items.Capacity;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCapacity(int capacity)
    {
        this.items.Capacity = capacity;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetCount()
    {
        return this.items.Count;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCount(int count)
    {
        if (count < this.items.Count)
        {
            // Shrinking drops entries from the end. Growing pads with null items, which RemoveNulls
            // can later remove.
            this.items.RemoveRange(count, this.items.Count - count);
        }
        for (int index = this.items.Count; index < count; index++)
        {
            this.items.Add(null);
        }
        // The values list is resized to the same count.
        this.values.SetSize(count);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetPartCount()
    {
        int total = 0;
        for (int index = 0; index < this.items.Count; index++)
        {
            // Throws on a null item, for example padding left by SetCount.
            total += this.items[index].CountParts();
        }
        return total;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetState()
    {
        return this.state;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetState(bool value)
    {
        this.state = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool HasChanged()
    {
        for (int index = 0; index < this.items.Count; index++)
        {
            // Returns at the first item whose changed is set. An empty list gives false.
            if (this.items[index].changed)
            {
                return true;
            }
        }
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool hpfRr9jzvA8LDgfR9dX()
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool jKu7RLucGynjcwKvVU4()
    {
        return false;
    }
}
