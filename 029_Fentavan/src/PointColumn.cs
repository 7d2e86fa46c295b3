using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
[DefaultMember("Item")]
public sealed class PointColumn : ColumnBase
{
    private FentavanGEnum4 sortMode;

    public PointD[] gstruct0_0;

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void vmethod_0(int currentSize, int newSize)
    {
        checked
        {
            // Only min(gstruct0_0.Length, newSize) rows survive. For example, growing 4 to 10
            // keeps 4 and zero-fills 6, while shrinking 4 to 2 keeps 2. A currentSize of zero or
            // less discards all old values.
            if (currentSize > 0)
            {
                int keep = gstruct0_0.Length;
                if (newSize <= keep)
                {
                    keep = newSize;
                }
                // The old rows are copied to a temporary array because gstruct0_0 is replaced
                // before they are restored.
                PointD[] array = new PointD[keep];
                int i = 0;
                while (i < keep)
                {
                    array[i].X = gstruct0_0[i].X;
                    array[i].Y = gstruct0_0[i].Y;
                    i++;
                }
                gstruct0_0 = new PointD[newSize];
                for (int j = 0; j < keep; j++)
                {
                    gstruct0_0[j].X = array[j].X;
                    gstruct0_0[j].Y = array[j].Y;
                }
            }
            else
            {
                gstruct0_0 = new PointD[newSize];
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void vmethod_1(ColumnBase source)
    {
        checked
        {
            // Every branch loops to the source's row count, so this array must be at least that
            // long. Any other source type leaves the array untouched.
            if (source is IntColumn)
            {
                IntColumn intColumn = (IntColumn)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].X = intColumn.int_2[i];
                    // A single-valued source puts the same value in both coordinates. For example,
                    // 5 becomes (5,5).
                    gstruct0_0[i].Y = gstruct0_0[i].X;
                    i++;
                }
            }
            else if (source is FloatColumn)
            {
                FloatColumn floatColumn = (FloatColumn)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].X = floatColumn.Values[i];
                    gstruct0_0[i].Y = gstruct0_0[i].X;
                    i++;
                }
            }
            else if (source is DoubleColumn)
            {
                DoubleColumn doubleColumn = (DoubleColumn)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].X = doubleColumn.double_0[i];
                    gstruct0_0[i].Y = gstruct0_0[i].X;
                    i++;
                }
            }
            else if (source is PointColumn)
            {
                PointColumn pointColumn = (PointColumn)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].X = pointColumn.gstruct0_0[i].X;
                    gstruct0_0[i].Y = pointColumn.gstruct0_0[i].Y;
                    i++;
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void vmethod_2(ColumnBase source, IntColumn indices)
    {
        checked
        {
            if (source is IntColumn)
            {
                IntColumn intColumn = (IntColumn)source;
                int i = 0;
                while (i < source.method_27())
                {
                    // indices.int_2[i] names the source row that fills row i, so it must be a
                    // valid source index.
                    gstruct0_0[i].X = intColumn.int_2[indices.int_2[i]];
                    gstruct0_0[i].Y = gstruct0_0[i].X;
                    i++;
                }
            }
            else if (source is FloatColumn)
            {
                FloatColumn floatColumn = (FloatColumn)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].X = floatColumn.Values[indices.int_2[i]];
                    gstruct0_0[i].Y = gstruct0_0[i].X;
                    i++;
                }
            }
            else if (source is DoubleColumn)
            {
                DoubleColumn doubleColumn = (DoubleColumn)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].X = doubleColumn.double_0[indices.int_2[i]];
                    gstruct0_0[i].Y = gstruct0_0[i].X;
                    i++;
                }
            }
            else if (source is PointColumn)
            {
                PointColumn pointColumn = (PointColumn)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].X = pointColumn.gstruct0_0[indices.int_2[i]].X;
                    gstruct0_0[i].Y = pointColumn.gstruct0_0[indices.int_2[i]].Y;
                    i++;
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override int vmethod_3(int first, int second)
    {
        int result = 0;
        PointD gstruct = gstruct0_0[first];
        PointD gstruct2 = gstruct0_0[second];
        if (method_34() == FentavanGEnum4.const_1)
        {
            // Math.Sign turns the difference into -1, 0 or 1. A tie on the first value falls back
            // to the second. Math.Sign throws ArithmeticException if the difference is NaN.
            result = Math.Sign(gstruct.X - gstruct2.X);
            if (result == 0)
            {
                result = Math.Sign(gstruct.Y - gstruct2.Y);
            }
        }
        else if (method_34() == FentavanGEnum4.const_2)
        {
            result = Math.Sign(gstruct.Y - gstruct2.Y);
            if (result == 0)
            {
                result = Math.Sign(gstruct.X - gstruct2.X);
            }
        }
        else if (method_34() == FentavanGEnum4.const_3)
        {
            // Product mode has no tie-break. For example, (2,3) and (1,6) both give 6 and compare
            // equal.
            result = Math.Sign(gstruct.X * gstruct.Y - gstruct2.X * gstruct2.Y);
        }
        else if (method_34() == FentavanGEnum4.const_3)
        {
            result = Math.Sign(method_31(gstruct) - method_31(gstruct2));
        }
        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void vmethod_4(int fromIndex, int toIndex, int length)
    {
        checked
        {
            if (fromIndex == toIndex)
            {
                return;
            }
            // Rows move to a lower index here, so each source row is read before any write reaches
            // it.
            if (fromIndex >= toIndex)
            {
                int i = 0;
                while (i < length)
                {
                    gstruct0_0[toIndex + i].X = gstruct0_0[fromIndex + i].X;
                    gstruct0_0[toIndex + i].Y = gstruct0_0[fromIndex + i].Y;
                    i++;
                }
            }
            else
            {
                // Rows move to a higher index, so the last row is copied first.
                int j = length - 1;
                while (j >= 0)
                {
                    gstruct0_0[toIndex + j].X = gstruct0_0[fromIndex + j].X;
                    gstruct0_0[toIndex + j].Y = gstruct0_0[fromIndex + j].Y;
                    j--;
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void vmethod_5(ColumnBase source, BitArray mask)
    {
        // The source must be this column type, or the cast throws InvalidCastException. The mask
        // must have at least as many bits as the source has rows.
        PointColumn pointColumn = (PointColumn)source;
        checked
        {
            int target = 0;
            for (int i = 0; i < pointColumn.method_27(); i++)
            {
                if (mask[i])
                {
                    // Kept rows are packed from 0 in source order, so target never passes i. Rows
                    // past the last kept one keep their old values.
                    gstruct0_0[target].X = pointColumn.gstruct0_0[i].X;
                    gstruct0_0[target].Y = pointColumn.gstruct0_0[i].Y;
                    target++;
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void vmethod_7(int first, int second)
    {
        // Both rows are copied into locals before either is written, so the swap holds even when
        // first equals second.
        PointD gstruct = default(PointD);
        PointD gstruct2 = default(PointD);
        gstruct = gstruct0_0[first];
        gstruct2 = gstruct0_0[second];
        gstruct0_0[first].X = gstruct2.X;
        gstruct0_0[second].X = gstruct.X;
        gstruct0_0[first].Y = gstruct2.Y;
        gstruct0_0[second].Y = gstruct.Y;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void vmethod_8(int index)
    {
        checked
        {
            // Later rows shift down over the removed one, and then the row count drops by one.
            // Removing the last row only shrinks the count.
            for (int i = index + 1; i < method_27(); i++)
            {
                gstruct0_0[i - 1].X = gstruct0_0[i].X;
                gstruct0_0[i - 1].Y = gstruct0_0[i].Y;
            }
            method_28(method_27() - 1);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void vmethod_6(IntColumn order)
    {
        checked
        {
            order.method_27();
            // The rows are copied out first because order can point at a position the loop below
            // has already overwritten. For example, order {1,0} would copy row 1 over row 0 and
            // then read that copy back.
            PointD[] array = new PointD[method_27()];
            int i = 0;
            while (i < method_27())
            {
                array[i] = gstruct0_0[i];
                i++;
            }
            int j = 0;
            while (j < method_27())
            {
                // Row j takes the old row at order.int_2[j]. Order needs at least as many entries
                // as this column has rows, each a valid old index.
                gstruct0_0[j].X = array[order.int_2[j]].X;
                gstruct0_0[j].Y = array[order.int_2[j]].Y;
                j++;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int method_29(PointD value)
    {
        checked
        {
            // When int_0 reaches int_1, method_7 runs before the write at int_0. The return value
            // is the index the row was written at.
            if (int_0 == int_1)
            {
                method_7();
            }
            gstruct0_0[int_0].X = value.X;
            gstruct0_0[int_0].Y = value.Y;
            int index = int_0;
            int_0 = index + 1;
            return index;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void method_30(int index, PointD value)
    {
        checked
        {
            // The count grows first, so the shifted last row has a slot. Then rows from index
            // onward move up by one. An index equal to the old count appends the value.
            method_28(method_27() + 1);
            int i = method_27() - 1;
            while (i >= index + 1)
            {
                gstruct0_0[i].X = gstruct0_0[i - 1].X;
                gstruct0_0[i].Y = gstruct0_0[i - 1].Y;
                i--;
            }
            gstruct0_0[index].X = value.X;
            gstruct0_0[index].Y = value.Y;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double method_31(PointD point)
    {
        // This gives the sort key for the current mode. A mode not handled here gives 0.
        if (method_34() == FentavanGEnum4.const_1)
        {
            return point.X;
        }
        if (method_34() == FentavanGEnum4.const_2)
        {
            return point.Y;
        }
        if (method_34() == FentavanGEnum4.const_3)
        {
            return point.X * point.Y;
        }
        if (method_34() == FentavanGEnum4.const_3)
        {
            return Math.Sqrt(point.X * point.X + point.Y * point.Y);
        }
        return 0.0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PointD method_32(int index)
    {
        // PointD is a value type, so callers get a copy. Changing it does not change the
        // column until it is passed to method_33.
        return gstruct0_0[index];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void method_33(int index, PointD value)
    {
        gstruct0_0[index] = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FentavanGEnum4 method_34()
    {
        return sortMode;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void method_35(FentavanGEnum4 mode)
    {
        // This sets the order vmethod_3 compares by and the key method_31 returns.
        sortMode = mode;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool vLNNJ3jHN003LoXNWth()
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool D7nc6EjDhvBgcB3yDSO()
    {
        return false;
    }
}
