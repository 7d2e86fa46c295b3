using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
[DefaultMember("Item")]
public sealed class FentavanGClass124 : FentavanGClass119
{
    private FentavanGEnum4 sortMode;

    public FentavanGStruct0[] gstruct0_0;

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
                FentavanGStruct0[] array = new FentavanGStruct0[keep];
                int i = 0;
                while (i < keep)
                {
                    array[i].double_0 = gstruct0_0[i].double_0;
                    array[i].double_1 = gstruct0_0[i].double_1;
                    i++;
                }
                gstruct0_0 = new FentavanGStruct0[newSize];
                for (int j = 0; j < keep; j++)
                {
                    gstruct0_0[j].double_0 = array[j].double_0;
                    gstruct0_0[j].double_1 = array[j].double_1;
                }
            }
            else
            {
                gstruct0_0 = new FentavanGStruct0[newSize];
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void vmethod_1(FentavanGClass119 source)
    {
        checked
        {
            // Every branch loops to the source's row count, so this array must be at least that
            // long. Any other source type leaves the array untouched.
            if (source is FentavanGClass121)
            {
                FentavanGClass121 intColumn = (FentavanGClass121)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].double_0 = intColumn.int_2[i];
                    // A single-valued source puts the same value in both coordinates. For example,
                    // 5 becomes (5,5).
                    gstruct0_0[i].double_1 = gstruct0_0[i].double_0;
                    i++;
                }
            }
            else if (source is FentavanGClass122)
            {
                FentavanGClass122 floatColumn = (FentavanGClass122)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].double_0 = floatColumn.float_0[i];
                    gstruct0_0[i].double_1 = gstruct0_0[i].double_0;
                    i++;
                }
            }
            else if (source is FentavanGClass123)
            {
                FentavanGClass123 doubleColumn = (FentavanGClass123)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].double_0 = doubleColumn.double_0[i];
                    gstruct0_0[i].double_1 = gstruct0_0[i].double_0;
                    i++;
                }
            }
            else if (source is FentavanGClass124)
            {
                FentavanGClass124 pointColumn = (FentavanGClass124)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].double_0 = pointColumn.gstruct0_0[i].double_0;
                    gstruct0_0[i].double_1 = pointColumn.gstruct0_0[i].double_1;
                    i++;
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void vmethod_2(FentavanGClass119 source, FentavanGClass121 indices)
    {
        checked
        {
            if (source is FentavanGClass121)
            {
                FentavanGClass121 intColumn = (FentavanGClass121)source;
                int i = 0;
                while (i < source.method_27())
                {
                    // indices.int_2[i] names the source row that fills row i, so it must be a
                    // valid source index.
                    gstruct0_0[i].double_0 = intColumn.int_2[indices.int_2[i]];
                    gstruct0_0[i].double_1 = gstruct0_0[i].double_0;
                    i++;
                }
            }
            else if (source is FentavanGClass122)
            {
                FentavanGClass122 floatColumn = (FentavanGClass122)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].double_0 = floatColumn.float_0[indices.int_2[i]];
                    gstruct0_0[i].double_1 = gstruct0_0[i].double_0;
                    i++;
                }
            }
            else if (source is FentavanGClass123)
            {
                FentavanGClass123 doubleColumn = (FentavanGClass123)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].double_0 = doubleColumn.double_0[indices.int_2[i]];
                    gstruct0_0[i].double_1 = gstruct0_0[i].double_0;
                    i++;
                }
            }
            else if (source is FentavanGClass124)
            {
                FentavanGClass124 pointColumn = (FentavanGClass124)source;
                int i = 0;
                while (i < source.method_27())
                {
                    gstruct0_0[i].double_0 = pointColumn.gstruct0_0[indices.int_2[i]].double_0;
                    gstruct0_0[i].double_1 = pointColumn.gstruct0_0[indices.int_2[i]].double_1;
                    i++;
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override int vmethod_3(int first, int second)
    {
        int result = 0;
        FentavanGStruct0 gstruct = gstruct0_0[first];
        FentavanGStruct0 gstruct2 = gstruct0_0[second];
        if (method_34() == FentavanGEnum4.const_1)
        {
            // Math.Sign turns the difference into -1, 0 or 1. A tie on the first value falls back
            // to the second. Math.Sign throws ArithmeticException if the difference is NaN.
            result = Math.Sign(gstruct.double_0 - gstruct2.double_0);
            if (result == 0)
            {
                result = Math.Sign(gstruct.double_1 - gstruct2.double_1);
            }
        }
        else if (method_34() == FentavanGEnum4.const_2)
        {
            result = Math.Sign(gstruct.double_1 - gstruct2.double_1);
            if (result == 0)
            {
                result = Math.Sign(gstruct.double_0 - gstruct2.double_0);
            }
        }
        else if (method_34() == FentavanGEnum4.const_3)
        {
            // Product mode has no tie-break. For example, (2,3) and (1,6) both give 6 and compare
            // equal.
            result = Math.Sign(gstruct.double_0 * gstruct.double_1 - gstruct2.double_0 * gstruct2.double_1);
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
                    gstruct0_0[toIndex + i].double_0 = gstruct0_0[fromIndex + i].double_0;
                    gstruct0_0[toIndex + i].double_1 = gstruct0_0[fromIndex + i].double_1;
                    i++;
                }
            }
            else
            {
                // Rows move to a higher index, so the last row is copied first.
                int j = length - 1;
                while (j >= 0)
                {
                    gstruct0_0[toIndex + j].double_0 = gstruct0_0[fromIndex + j].double_0;
                    gstruct0_0[toIndex + j].double_1 = gstruct0_0[fromIndex + j].double_1;
                    j--;
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void vmethod_5(FentavanGClass119 source, BitArray mask)
    {
        // The source must be this column type, or the cast throws InvalidCastException. The mask
        // must have at least as many bits as the source has rows.
        FentavanGClass124 pointColumn = (FentavanGClass124)source;
        checked
        {
            int target = 0;
            for (int i = 0; i < pointColumn.method_27(); i++)
            {
                if (mask[i])
                {
                    // Kept rows are packed from 0 in source order, so target never passes i. Rows
                    // past the last kept one keep their old values.
                    gstruct0_0[target].double_0 = pointColumn.gstruct0_0[i].double_0;
                    gstruct0_0[target].double_1 = pointColumn.gstruct0_0[i].double_1;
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
        FentavanGStruct0 gstruct = default(FentavanGStruct0);
        FentavanGStruct0 gstruct2 = default(FentavanGStruct0);
        gstruct = gstruct0_0[first];
        gstruct2 = gstruct0_0[second];
        gstruct0_0[first].double_0 = gstruct2.double_0;
        gstruct0_0[second].double_0 = gstruct.double_0;
        gstruct0_0[first].double_1 = gstruct2.double_1;
        gstruct0_0[second].double_1 = gstruct.double_1;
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
                gstruct0_0[i - 1].double_0 = gstruct0_0[i].double_0;
                gstruct0_0[i - 1].double_1 = gstruct0_0[i].double_1;
            }
            method_28(method_27() - 1);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void vmethod_6(FentavanGClass121 order)
    {
        checked
        {
            order.method_27();
            // The rows are copied out first because order can point at a position the loop below
            // has already overwritten. For example, order {1,0} would copy row 1 over row 0 and
            // then read that copy back.
            FentavanGStruct0[] array = new FentavanGStruct0[method_27()];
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
                gstruct0_0[j].double_0 = array[order.int_2[j]].double_0;
                gstruct0_0[j].double_1 = array[order.int_2[j]].double_1;
                j++;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int method_29(FentavanGStruct0 value)
    {
        checked
        {
            // When int_0 reaches int_1, method_7 runs before the write at int_0. The return value
            // is the index the row was written at.
            if (int_0 == int_1)
            {
                method_7();
            }
            gstruct0_0[int_0].double_0 = value.double_0;
            gstruct0_0[int_0].double_1 = value.double_1;
            int index = int_0;
            int_0 = index + 1;
            return index;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void method_30(int index, FentavanGStruct0 value)
    {
        checked
        {
            // The count grows first, so the shifted last row has a slot. Then rows from index
            // onward move up by one. An index equal to the old count appends the value.
            method_28(method_27() + 1);
            int i = method_27() - 1;
            while (i >= index + 1)
            {
                gstruct0_0[i].double_0 = gstruct0_0[i - 1].double_0;
                gstruct0_0[i].double_1 = gstruct0_0[i - 1].double_1;
                i--;
            }
            gstruct0_0[index].double_0 = value.double_0;
            gstruct0_0[index].double_1 = value.double_1;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double method_31(FentavanGStruct0 point)
    {
        // This gives the sort key for the current mode. A mode not handled here gives 0.
        if (method_34() == FentavanGEnum4.const_1)
        {
            return point.double_0;
        }
        if (method_34() == FentavanGEnum4.const_2)
        {
            return point.double_1;
        }
        if (method_34() == FentavanGEnum4.const_3)
        {
            return point.double_0 * point.double_1;
        }
        if (method_34() == FentavanGEnum4.const_3)
        {
            return Math.Sqrt(point.double_0 * point.double_0 + point.double_1 * point.double_1);
        }
        return 0.0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FentavanGStruct0 method_32(int index)
    {
        // FentavanGStruct0 is a value type, so callers get a copy. Changing it does not change the
        // column until it is passed to method_33.
        return gstruct0_0[index];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void method_33(int index, FentavanGStruct0 value)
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
