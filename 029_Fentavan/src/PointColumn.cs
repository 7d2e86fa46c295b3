/*
 * Keeps a column of two-coordinate points in a growable array and carries out the row operations
 * declared by ColumnBase: resizing, copying, gathering by index, filtering by a bit mask, moving
 * ranges, swapping, removing, inserting and permuting rows. Int, float and double source columns
 * become points whose X and Y are equal, while point sources copy both coordinates. One sort-mode
 * field, set through SetSortMode, decides both how CompareAt orders two rows and which single
 * number ToNumber derives from a point. Add grows storage through the inherited GrowStorage before
 * it writes, and Insert and RemoveRow change the row count through SetSize.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
[DefaultMember("Item")]
public sealed class PointColumn : ColumnBase
{
    /// <summary>
    /// Holds the enum's default value until SetSortMode is called. A value matching none of the
    /// four handled modes makes CompareAt return 0 for every pair and ToNumber return 0.0.
    /// </summary>
    private FentavanGEnum4 sortMode;

    /// <summary>
    /// Only the first GetSize() entries are rows. Every method here indexes this array directly, so
    /// it must already be long enough for each row written.
    /// </summary>
    public PointD[] values;

    /// <summary>
    /// currentSize is only tested for being positive. The number of rows kept comes from
    /// values.Length, not from currentSize.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Reallocate(int currentSize, int newSize)
    {
        checked
        {
            // Only min(values.Length, newSize) rows survive. For example, growing 4 to 10
            // keeps 4 and zero-fills 6, while shrinking 4 to 2 keeps 2. A currentSize of zero or
            // less discards all old values.
            if (currentSize > 0)
            {
                int keep = values.Length;
                if (newSize <= keep)
                {
                    keep = newSize;
                }
                // The old rows are copied to a temporary array because values is replaced
                // before they are restored.
                PointD[] array = new PointD[keep];
                int i = 0;
                while (i < keep)
                {
                    array[i].X = values[i].X;
                    array[i].Y = values[i].Y;
                    i++;
                }
                values = new PointD[newSize];
                for (int j = 0; j < keep; j++)
                {
                    values[j].X = array[j].X;
                    values[j].Y = array[j].Y;
                }
            }
            else
            {
                values = new PointD[newSize];
            }
        }
    }

    /// <summary>
    /// Writes the source's first GetSize() rows at the same indices, so this column's array must
    /// hold at least that many entries. A source of any type outside the four checked leaves the
    /// column unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void CopyFrom(ColumnBase source)
    {
        checked
        {
            if (source is IntColumn)
            {
                IntColumn intColumn = (IntColumn)source;
                int i = 0;
                while (i < source.GetSize())
                {
                    values[i].X = intColumn.values[i];
                    // An int 7 becomes (7.0, 7.0). Y is read back from X, so it gets the already
                    // converted double.
                    values[i].Y = values[i].X;
                    i++;
                }
            }
            else if (source is FloatColumn)
            {
                FloatColumn floatColumn = (FloatColumn)source;
                int i = 0;
                while (i < source.GetSize())
                {
                    values[i].X = floatColumn.Values[i];
                    values[i].Y = values[i].X;
                    i++;
                }
            }
            else if (source is DoubleColumn)
            {
                DoubleColumn doubleColumn = (DoubleColumn)source;
                int i = 0;
                while (i < source.GetSize())
                {
                    values[i].X = doubleColumn.values[i];
                    values[i].Y = values[i].X;
                    i++;
                }
            }
            else if (source is PointColumn)
            {
                PointColumn pointColumn = (PointColumn)source;
                int i = 0;
                while (i < source.GetSize())
                {
                    values[i].X = pointColumn.values[i].X;
                    values[i].Y = pointColumn.values[i].Y;
                    i++;
                }
            }
        }
    }

    /// <summary>
    /// The loop runs for source.GetSize() rows, so both indices and this column's array need at
    /// least that many entries. An unmatched source type writes nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void GatherFrom(ColumnBase source, IntColumn indices)
    {
        checked
        {
            if (source is IntColumn)
            {
                IntColumn intColumn = (IntColumn)source;
                int i = 0;
                while (i < source.GetSize())
                {
                    // indices.values[i] names the source row that fills row i, so it must be a
                    // valid source index.
                    values[i].X = intColumn.values[indices.values[i]];
                    values[i].Y = values[i].X;
                    i++;
                }
            }
            else if (source is FloatColumn)
            {
                FloatColumn floatColumn = (FloatColumn)source;
                int i = 0;
                while (i < source.GetSize())
                {
                    values[i].X = floatColumn.Values[indices.values[i]];
                    values[i].Y = values[i].X;
                    i++;
                }
            }
            else if (source is DoubleColumn)
            {
                DoubleColumn doubleColumn = (DoubleColumn)source;
                int i = 0;
                while (i < source.GetSize())
                {
                    values[i].X = doubleColumn.values[indices.values[i]];
                    values[i].Y = values[i].X;
                    i++;
                }
            }
            else if (source is PointColumn)
            {
                PointColumn pointColumn = (PointColumn)source;
                int i = 0;
                while (i < source.GetSize())
                {
                    values[i].X = pointColumn.values[indices.values[i]].X;
                    values[i].Y = pointColumn.values[indices.values[i]].Y;
                    i++;
                }
            }
        }
    }

    /// <summary>
    /// Returns -1, 0 or 1. For example, in XThenY mode (1,5) against (1,2) ties on X and then gives
    /// Sign(5 - 2) = 1. If a difference is NaN, Math.Sign throws ArithmeticException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override int CompareAt(int first, int second)
    {
        int result = 0;
        PointD gstruct = values[first];
        PointD gstruct2 = values[second];
        if (GetSortMode() == FentavanGEnum4.XThenY)
        {
            result = Math.Sign(gstruct.X - gstruct2.X);
            if (result == 0)
            {
                result = Math.Sign(gstruct.Y - gstruct2.Y);
            }
        }
        else if (GetSortMode() == FentavanGEnum4.YThenX)
        {
            result = Math.Sign(gstruct.Y - gstruct2.Y);
            if (result == 0)
            {
                result = Math.Sign(gstruct.X - gstruct2.X);
            }
        }
        else if (GetSortMode() == FentavanGEnum4.XTimesY)
        {
            // Only the products are compared, so (2,3) and (1,6) both give 6 and count as equal.
            result = Math.Sign(gstruct.X * gstruct.Y - gstruct2.X * gstruct2.Y);
        }
        else if (GetSortMode() == FentavanGEnum4.Distance)
        {
            // Compares lengths from the origin through ToNumber. (3,4) and (0,5) both have length
            // 5 and tie.
            result = Math.Sign(ToNumber(gstruct) - ToNumber(gstruct2));
        }
        return result;
    }

    /// <summary>
    /// Copies length rows starting at fromIndex to start at toIndex. The copy direction is chosen
    /// so that overlapping ranges are not corrupted.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void MoveRange(int fromIndex, int toIndex, int length)
    {
        checked
        {
            if (fromIndex == toIndex)
            {
                return;
            }
            // When moving toward lower indices, copying front to back reads each source row before
            // it is overwritten.
            if (fromIndex >= toIndex)
            {
                int i = 0;
                while (i < length)
                {
                    values[toIndex + i].X = values[fromIndex + i].X;
                    values[toIndex + i].Y = values[fromIndex + i].Y;
                    i++;
                }
            }
            else
            {
                // When moving toward higher indices, the copy runs back to front. Moving 2 rows
                // from 2 to 3 copies row 3 to 4 first, then row 2 to 3. Copying front to back
                // would overwrite row 3 before it was read.
                int j = length - 1;
                while (j >= 0)
                {
                    values[toIndex + j].X = values[fromIndex + j].X;
                    values[toIndex + j].Y = values[fromIndex + j].Y;
                    j--;
                }
            }
        }
    }

    /// <summary>
    /// The cast throws InvalidCastException unless source is a PointColumn. Rows whose mask bit is
    /// set are packed to the front in their order, so mask 1,0,1 puts rows 0 and 2 at 0 and 1. This
    /// method does not change the row count.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void FilterFrom(ColumnBase source, BitArray mask)
    {
        PointColumn pointColumn = (PointColumn)source;
        checked
        {
            int target = 0;
            for (int i = 0; i < pointColumn.GetSize(); i++)
            {
                if (mask[i])
                {
                    values[target].X = pointColumn.values[i].X;
                    values[target].Y = pointColumn.values[i].Y;
                    target++;
                }
            }
        }
    }

    /// <summary>
    /// Both rows are read into locals before either is written, so neither is lost. When first
    /// equals second, the row stays as it was.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Swap(int first, int second)
    {
        PointD gstruct = default(PointD);
        PointD gstruct2 = default(PointD);
        gstruct = values[first];
        gstruct2 = values[second];
        values[first].X = gstruct2.X;
        values[second].X = gstruct.X;
        values[first].Y = gstruct2.Y;
        values[second].Y = gstruct.Y;
    }

    /// <summary>
    /// Shifts each later row down by one and then shrinks the count. Removing index 1 from [a,b,c]
    /// gives [a,c] with size 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void RemoveRow(int index)
    {
        checked
        {
            for (int i = index + 1; i < GetSize(); i++)
            {
                values[i - 1].X = values[i].X;
                values[i - 1].Y = values[i].Y;
            }
            SetSize(GetSize() - 1);
        }
    }

    /// <summary>
    /// Copies the rows to a snapshot first. Writing in place would let a later row read an entry
    /// that has already been overwritten. Order [2,0,1] over [a,b,c] gives [c,a,b].
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Permute(IntColumn order)
    {
        checked
        {
            order.GetSize();
            PointD[] array = new PointD[GetSize()];
            int i = 0;
            while (i < GetSize())
            {
                array[i] = values[i];
                i++;
            }
            int j = 0;
            while (j < GetSize())
            {
                // Row j takes the old row at order.values[j]. Order needs at least as many entries
                // as this column has rows, each a valid old index.
                values[j].X = array[order.values[j]].X;
                values[j].Y = array[order.values[j]].Y;
                j++;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int Add(PointD value)
    {
        checked
        {
            // When Size reaches Capacity, GrowStorage runs before the write at Size. The return value
            // is the index the row was written at.
            if (Size == Capacity)
            {
                GrowStorage();
            }
            values[Size].X = value.X;
            values[Size].Y = value.Y;
            // For example, with Size 3 the point goes to slot 3, 3 is returned and Size becomes 4.
            int index = Size;
            Size = index + 1;
            return index;
        }
    }

    /// <summary>
    /// Raises the count first and then shifts the rows from index onward up by one, back to front
    /// so each row is moved before it is overwritten. Inserting x at 1 into [a,b] gives [a,x,b]. An
    /// index equal to the old size appends.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Insert(int index, PointD value)
    {
        checked
        {
            SetSize(GetSize() + 1);
            int i = GetSize() - 1;
            while (i >= index + 1)
            {
                values[i].X = values[i - 1].X;
                values[i].Y = values[i - 1].Y;
                i--;
            }
            values[index].X = value.X;
            values[index].Y = value.Y;
        }
    }

    /// <summary>
    /// Gives one double per point for the current mode. XThenY returns X alone and ignores Y,
    /// unlike CompareAt. Distance gives sqrt(x² + y²), so (3,4) gives 5. An unmatched mode gives
    /// 0.0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public double ToNumber(PointD point)
    {
        if (GetSortMode() == FentavanGEnum4.XThenY)
        {
            return point.X;
        }
        if (GetSortMode() == FentavanGEnum4.YThenX)
        {
            return point.Y;
        }
        if (GetSortMode() == FentavanGEnum4.XTimesY)
        {
            return point.X * point.Y;
        }
        if (GetSortMode() == FentavanGEnum4.Distance)
        {
            return Math.Sqrt(point.X * point.X + point.Y * point.Y);
        }
        return 0.0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PointD Get(int index)
    {
        // PointD is a value type, so callers get a copy. Changing it does not change the
        // column until it is passed to Set.
        return values[index];
    }

    /// <summary>
    /// Replaces both coordinates at an existing slot. It does not change the row count, so an index
    /// at or past GetSize() writes outside the current rows.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Set(int index, PointD value)
    {
        values[index] = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FentavanGEnum4 GetSortMode()
    {
        return sortMode;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetSortMode(FentavanGEnum4 mode)
    {
        // This sets the order CompareAt compares by and the key ToNumber returns.
        sortMode = mode;
    }

    /// <summary>
    /// Takes no input, reads no state and always returns true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool vLNNJ3jHN003LoXNWth()
    {
        return true;
    }

    /// <summary>
    /// Takes no input, reads no state and always returns false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool D7nc6EjDhvBgcB3yDSO()
    {
        return false;
    }
}
