/*
 * A growable column of int values that implements the ColumnBase storage hooks: reallocation,
 * copying and converting from the float, double, int and custom-value column kinds, gathering by
 * index, comparison, overlapping range moves, mask filtering and permutation. Size and capacity
 * live in the base class, and the appending and inserting methods call Grow, EnsureCapacity or
 * SetSize before writing past the old size. An IntColumn also serves as a list of row positions:
 * GatherFrom and Permute read positions from one, and FillSequence builds the identity order.
 */
namespace Fentavan.DataCutting
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Reflection.DefaultMember("Item")]
    public sealed class IntColumn : ColumnBase
    {
        /// <summary>
        /// The array can be longer than the logical size, so only indices below GetSize() hold live
        /// values.
        /// </summary>
        public int[] values;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Reallocate(int oldCapacity, int newCapacity)
        {
            // With no previous capacity there is nothing to keep, so a fresh zeroed array is
            // allocated and values is never read.
            if (oldCapacity <= 0)
            {
                this.values = new int[newCapacity];
                return;
            }
            // The old contents are snapshotted, then copied into the new array up to the smaller
            // length: a length of 8 shrunk to 4 keeps the first 4, and a length of 4 grown to 8
            // keeps all 4 and leaves the last 4 as zero.
            int length = this.values.Length;
            int[] right = new int[length];
            for (int i = 0; i < length; i++)
            {
                right[i] = this.values[i];
            }
            this.values = new int[newCapacity];
            if (length > newCapacity)
            {
                length = newCapacity;
            }
            for (int i = 0; i < length; i++)
            {
                this.values[i] = right[i];
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void CopyFrom(ColumnBase source)
        {
            // Each branch writes as many entries as the source holds, so this array must already
            // be at least that long. Float and double values are cast, which truncates toward zero
            // (-2.7 becomes -2). Custom values go through ToNumber before the cast. A source of
            // any other kind writes nothing.
            if (source is FloatColumn)
            {
                FloatColumn floatColumn = (FloatColumn)source;
                for (int i = 0; i < source.GetSize(); i++)
                {
                    this.values[i] = (int)floatColumn.values[i];
                }
                return;
            }
            if (source is DoubleColumn)
            {
                DoubleColumn doubleColumn = (DoubleColumn)source;
                for (int i = 0; i < source.GetSize(); i++)
                {
                    this.values[i] = (int)doubleColumn.values[i];
                }
                return;
            }
            if (source is IntColumn)
            {
                IntColumn intColumn = (IntColumn)source;
                for (int i = 0; i < source.GetSize(); i++)
                {
                    this.values[i] = intColumn.values[i];
                }
                return;
            }
            if (source is CustomValueColumn)
            {
                CustomValueColumn customColumn = (CustomValueColumn)source;
                for (int i = 0; i < source.GetSize(); i++)
                {
                    this.values[i] = (int)customColumn.ToNumber(customColumn.values[i]);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void GatherFrom(ColumnBase source, IntColumn indices)
        {
            // For each i below the source's size, entry i becomes source[indices[i]], so indices
            // needs that many valid positions. With source [10,20,30] and indices [2,0,1], the
            // result is [30,10,20].
            if (source is FloatColumn)
            {
                FloatColumn floatColumn = (FloatColumn)source;
                for (int i = 0; i < source.GetSize(); i++)
                {
                    this.values[i] = (int)floatColumn.values[indices.values[i]];
                }
                return;
            }
            if (source is DoubleColumn)
            {
                DoubleColumn doubleColumn = (DoubleColumn)source;
                for (int i = 0; i < source.GetSize(); i++)
                {
                    this.values[i] = (int)doubleColumn.values[indices.values[i]];
                }
                return;
            }
            if (source is IntColumn)
            {
                IntColumn intColumn = (IntColumn)source;
                for (int i = 0; i < source.GetSize(); i++)
                {
                    this.values[i] = intColumn.values[indices.values[i]];
                }
                return;
            }
            if (source is CustomValueColumn)
            {
                CustomValueColumn customColumn = (CustomValueColumn)source;
                for (int i = 0; i < source.GetSize(); i++)
                {
                    this.values[i] = (int)customColumn.ToNumber(customColumn.values[indices.values[i]]);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override int CompareAt(int first, int second)
        {
            // Only the sign matters to callers: values 3 and 7 give -4, so the first position
            // orders before the second.
            return this.values[first] - this.values[second];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void MoveRange(int sourceIndex, int targetIndex, int length)
        {
            // Equal positions need no work. When moving toward lower indices the copy runs
            // forward, and when moving toward higher ones it runs backward, so that overlapping
            // source entries are read before they are overwritten.
            if (sourceIndex == targetIndex)
            {
                return;
            }
            if (sourceIndex >= targetIndex)
            {
                for (int i = 0; i < length; i++)
                {
                    this.values[targetIndex + i] = this.values[sourceIndex + i];
                }
                return;
            }
            // Backward case, for example source 2, target 3, length 3: the copies go 4→5, 3→4,
            // then 2→3.
            int num = length - 1;
            while (num >= 0)
            {
                this.values[targetIndex + num] = this.values[sourceIndex + num];
                num--;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void FilterFrom(ColumnBase source, System.Collections.BitArray mask)
        {
            // The cast means a non-int source throws InvalidCastException. Entries whose mask bit
            // is set are packed to the front in their original order, so [5,6,7] with mask
            // [true,false,true] becomes [5,7]. The size is not changed here.
            IntColumn intColumn = (IntColumn)source;
            int num = 0;
            for (int i = 0; i < intColumn.GetSize(); i++)
            {
                if (mask[i])
                {
                    this.values[num] = intColumn.values[i];
                    num++;
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FillSequence(int size)
        {
            // After resizing, each slot holds its own index, for example size 4 gives [0,1,2,3],
            // which Permute treats as leaving the order unchanged.
            this.SetSize(size);
            for (int i = 0; i < this.GetSize(); i++)
            {
                this.values[i] = i;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Swap(int first, int second)
        {
            int num = this.values[second];
            this.values[second] = this.values[first];
            this.values[first] = num;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int Add(int value)
        {
            // Grow runs only when the array is full. The return value is the index where the value
            // was stored.
            if (this.size == this.capacity)
            {
                this.Grow();
            }
            this.values[this.size] = value;
            int result = this.size;
            this.size++;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddRange(IntColumn other)
        {
            // Room for the combined size is reserved once. The values are written just past the
            // current size, and the size is bumped only after the copy.
            this.EnsureCapacity(this.size + other.GetSize());
            for (int i = 0; i < other.GetSize(); i++)
            {
                this.values[this.size + i] = other.Get(i);
            }
            this.size += other.GetSize();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void RemoveAt(int index)
        {
            // The later elements shift down by one before the size shrinks, so the old last value
            // stays in the array beyond the new size.
            for (int i = index + 1; i < this.GetSize(); i++)
            {
                this.values[i - 1] = this.values[i];
            }
            this.SetSize(this.GetSize() - 1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Permute(IntColumn order)
        {
            // A snapshot is needed because order can point at slots that an earlier step has
            // already overwritten. Entry j becomes old[order[j]]: old [10,20,30] with order
            // [2,0,1] gives [30,10,20].
            int[] array = new int[this.GetSize()];
            for (int i = 0; i < this.GetSize(); i++)
            {
                array[i] = this.values[i];
            }
            for (int j = 0; j < this.GetSize(); j++)
            {
                this.values[j] = array[order.values[j]];
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Insert(int index, int value)
        {
            // The size grows first so the new last slot can be written. The shift runs from the
            // end downward so each element is read before it is overwritten. An index equal to the
            // old size appends the value.
            this.SetSize(this.GetSize() + 1);
            for (int i = this.GetSize() - 1; i >= index + 1; i--)
            {
                this.values[i] = this.values[i - 1];
            }
            this.values[index] = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int Get(int index)
        {
            // The index is checked only against the array length, not against the logical size.
            return this.values[index];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Set(int index, int value)
        {
            this.values[index] = value;
        }
    }
}
