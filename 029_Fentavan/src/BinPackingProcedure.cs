/*
 * Base for bin-packing steps that share one BarPlan: a subclass does its packing in Execute, and
 * callers reach it through Run once plan has been assigned. The plan's piece-bin column records
 * which bin each part is in, and -1 means unassigned. MarkAllUnassigned writes that state, and
 * IsUnassigned and CollectUnassignedLengths read it. The static searches find a threshold's
 * position in length columns sorted in non-increasing order.
 */
#nullable disable
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Fentavan.DataCutting;

[ComVisible(false)]
public abstract class BinPackingProcedure : CalcStepBase
{
    /// <summary>
    /// Read by IsUnassigned, CollectUnassignedLengths and subclasses; nothing here assigns it, so
    /// it must be set before Run.
    /// </summary>
    public BarPlan plan;

    protected abstract void Execute();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int FindLastAbove(
        int int_0,
        IntColumn gclass121_0,
        double double_0)
    {
        // Searches the first int_0 entries of the column.
        return BinPackingProcedure.FindLastAboveInRange(0, int_0, gclass121_0, double_0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int FindLastAboveInRange(
        int int_0,
        int int_1,
        IntColumn gclass121_0,
        double double_0)
    {
        // Expects values in non-increasing order and returns the last index in [int_0, int_1)
        // whose value exceeds double_0. Example: 9,7,5,3 with 5 gives 1.
        int index3 = 0;
        int index1 = int_0;
        int index2 = int_1 - 1;
        while (index1 <= index2)
        {
            index3 = index1 + index2 >> 1;
            if (gclass121_0.Get(index3) > double_0)
                index1 = index3 + 1;
            else
                index2 = index3 - 1;
        }
        // This check is needed because the loop's last midpoint can fall on either side of the
        // boundary. With 9,7,5,3 and 8, the loop ends at index 0, whose 9 is above, so the result
        // is 0. With 10 it also ends at index 0, but 9 is not above, so the result is -1, meaning
        // no value exceeds the threshold.
        if (gclass121_0.Get(index3) > double_0)
            return index3;
        return index3 - 1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int FindFirstNotAbove(
        int int_0,
        IntColumn gclass121_0,
        double double_0)
    {
        // Searches the first int_0 entries of the column.
        return BinPackingProcedure.FindFirstNotAboveInRange(0, int_0, gclass121_0, double_0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int FindFirstNotAboveInRange(
        int int_0,
        int int_1,
        IntColumn gclass121_0,
        double double_0)
    {
        // Same search, but returns the first index whose value is at most double_0. Example:
        // 9,7,5,3 with 5 gives 2.
        int index3 = 0;
        int index1 = int_0;
        int index2 = int_1 - 1;
        while (index1 <= index2)
        {
            index3 = index1 + index2 >> 1;
            if (gclass121_0.Get(index3) > double_0)
                index1 = index3 + 1;
            else
                index2 = index3 - 1;
        }
        // The result is always one more than FindLastAboveInRange for the same input. When every
        // value exceeds the threshold it returns int_1: with 9,7,5,3 and 1, the loop ends at index
        // 3 and the result is 4.
        if (gclass121_0.Get(index3) > double_0)
            return index3 + 1;
        return index3;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void MarkAllUnassigned(IntColumn gclass121_0)
    {
        // -1 marks a part as unassigned, which is the value IsUnassigned tests.
        for (int index = 0; index < gclass121_0.GetSize(); ++index)
            gclass121_0.Set(index, -1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void CollectUnassignedLengths(IntColumn gclass121_0)
    {
        // Copies only the sizes of parts that are still unassigned, in their original order.
        gclass121_0.EnsureCapacity(plan.GetPieceLengths().GetAllocatedSize());
        // Resetting the count drops earlier contents; the capacity set just before is sized to the
        // full piece-length column.
        gclass121_0.SetSize(0);
        for (int index = 0; index < plan.GetPieceLengths().GetSize(); ++index)
        {
            // Pieces and bin entries are matched by index, so the bin column must have at least as
            // many rows as the length column.
            if (IsUnassigned(index))
                gclass121_0.Add(plan.GetPieceLengths().Get(index));
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected bool IsUnassigned(int int_0) => plan.GetPieceBins().Get(int_0) == -1;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Run() => this.Execute();
}
