/*
 * Computes a lower bound on bins from the free items' lengths, added to the plan's current bin
 * count. Execute picks one of three bounds by comparing the first and last free lengths with half
 * the stock length. The improved bound passes its running counts and sums to EstimateBins through
 * fields.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class SimpleLowerBound : BinPackingProcedure
{
    private int lowerBound;
    private int largeItemCount;
    private int fittingItemCount;
    private int remainingSize;
    private int fittingSize;
    private int smallSize;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ComputeContinuousBound()
    {
        double num1 = 0.0;
        int num2 = this.plan.GetFirstFree();
        while (num2 != -1)
        {
            num1 += (double)this.plan.GetPieceLengths().Get(num2);
            num2 = this.plan.GetNextFreeReloaded(num2);
        }
        double num3 = num1 / (double)this.plan.GetStockLength();
        // Ceiling of total size over capacity, for example 250 over 100 gives 3, plus GetBinCount.
        this.lowerBound = (int)Math.Ceiling(num3) + this.plan.GetBinCount();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ComputeLargeItemBound()
    {
        // Counts one bin for each free item.
        this.lowerBound = this.plan.GetFreeCount() + this.plan.GetBinCount();
    }

    /// <summary>
    /// Sums free lengths from a up to index b and stores how many were added in c. If a is past b
    /// or is -1, the result is 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int SumSizes(int a, int b, ref int c)
    {
        c = 0;
        int num = 0;
        for (; a <= b && a != -1; a = this.plan.GetNextFreeReloaded(a))
        {
            num += this.plan.GetPieceLengths().Get(a);
            ++c;
        }
        return num;
    }

    /// <summary>
    /// item must be a valid index. It is left on the last item of the run of equal lengths, and the
    /// total is returned, so three items of 20 give 60.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int SumEqualSizeRun(ref int item)
    {
        int size = this.plan.GetPieceLengths().Get(item);
        int total = 0;
        int next = item;
        while (next != -1 && this.plan.GetPieceLengths().Get(next) == size)
        {
            total += size;
            item = next;
            next = this.plan.GetNextFreeReloaded(next);
        }
        return total;
    }

    /// <summary>
    /// With stock 100, largeItemCount 3, fittingItemCount 2, fittingSize 120 and a of 150: 270 /
    /// 100 - 2 = 0.7, which rounds up to 1, giving 4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int EstimateBins(int a)
    {
        double num = ((double)(a + this.fittingSize) / (double)this.plan.GetStockLength() - (double)this.fittingItemCount);
        double a1 = Math.Ceiling(num);
        return this.largeItemCount + (int)a1;
    }

    /// <summary>
    /// Walks backwards from a while lengths stay within b and returns the last index that did. If a
    /// itself exceeds b, a is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int FindLastFitting(int a, int b)
    {
        int index = a;
        while (a != -1 && this.plan.GetPieceLengths().Get(a) <= b)
        {
            index = a;
            a = this.plan.GetPreviousFree(a);
        }
        return index;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ComputeImprovedBound()
    {
        int itemCount = 0;
        int b = this.plan.FindFirstFittingFree(this.plan.GetPieceCount(), this.plan.GetStockLength() / 2);
        if (b == -1)
            b = this.plan.FindFirstFittingFree(this.plan.GetPieceCount(), this.plan.GetStockLength() / 2);
        // Free items before b are counted once each in every EstimateBins result.
        this.largeItemCount = this.plan.CountFreeBefore(b);
        this.remainingSize = this.SumSizes(b, this.plan.GetPieceCount() - 1, ref itemCount);
        int c = this.FindLastFitting(b, this.plan.GetStockLength() - this.plan.GetPieceLengths().Get(b));
        this.fittingSize = this.SumSizes(c, b - 1, ref this.fittingItemCount);
        int d = b;
        this.smallSize = this.SumEqualSizeRun(ref d);
        int bound = this.largeItemCount;
        c = this.plan.GetPreviousFree(c);
        // Each pass raises bound from the estimate, adds the next run of equal lengths to
        // smallSize, and moves c backwards over items that fit beside d. It stops once the
        // estimate over all remaining sizes cannot exceed bound.
        while (d != -1)
        {
            bound = Math.Max(bound, this.EstimateBins(this.smallSize));
            d = this.plan.GetNextFreeReloaded(d);
            if (d == -1)
                break;
            this.smallSize += this.SumEqualSizeRun(ref d);
            while (c >= 0 && this.plan.GetPieceLengths().Get(c) <= this.plan.GetStockLength() - this.plan.GetPieceLengths().Get(d))
            {
                ++this.fittingItemCount;
                this.fittingSize += this.plan.GetPieceLengths().Get(c);
                c = this.plan.GetPreviousFree(c);
            }
            if (this.EstimateBins(this.remainingSize) <= bound)
                break;
        }
        this.lowerBound = bound + this.plan.GetBinCount();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Execute()
    {
        this.lowerBound = 0;
        if (this.plan.GetFreeCount() == 0)
            return;
        // A first free length within half the stock selects the continuous bound. Otherwise a last
        // free length above half counts the free items, and anything between uses the improved
        // bound.
        if (this.plan.GetPieceLengths().Get(this.plan.GetFirstFree()) <= this.plan.GetStockLength() / 2)
        {
            this.ComputeContinuousBound();
            return;
        }
        if (this.plan.GetPieceLengths().Get(this.plan.GetLastFree()) > this.plan.GetStockLength() / 2)
            this.ComputeLargeItemBound();
        else
            this.ComputeImprovedBound();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetLowerBound()
    {
        return this.lowerBound;
    }
}
