/*
 * Computes a lower bound on the bars needed for the free pieces, splitting them by length into
 * large (over half the stock), medium (over a third) and the rest. Execute classifies them,
 * subtracts medium pieces that fit beside a large one and halves the rest, then adds a fractional
 * term for the small pieces and rounds the sum up into binCount. The passes share the counts and
 * the last large and medium positions, so they must run in this order.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

[ComVisible(false)]
public sealed class LargeMediumLowerBound : BinPackingProcedure
{
    private int binCount;

    private double largeItemCount;

    private double mediumItemCount;

    private double additionalBins;

    private int mediumItemTotal;

    private int lastLargeItem;

    private int lastMediumItem;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool ClassifyItems()
    {
        double num1 = plan.GetStockLength() * 0.5;
        double num2 = plan.GetStockLength() / 3.0;
        int dimension = plan.GetFirstFree();
        largeItemCount = 0.0;
        mediumItemCount = 0.0;
        lastLargeItem = -1;
        lastMediumItem = -1;
        mediumItemTotal = 0;
        // Walks the list from GetFirstFree through GetNextFreeReloaded. The last large and medium parts seen
        // mark where each group ends for the later passes.
        while (dimension != -1)
        {
            if (plan.GetPieceLengths().Get(dimension) > num1)
            {
                ++largeItemCount;
                lastLargeItem = dimension;
            }
            else if (plan.GetPieceLengths().Get(dimension) > num2)
            {
                ++mediumItemCount;
                mediumItemTotal += plan.GetPieceLengths().Get(dimension);
                lastMediumItem = dimension;
            }
            dimension = plan.GetNextFreeReloaded(dimension);
        }
        // With no large or no medium parts the estimate is not built, and Execute leaves
        // binCount at 0.
        if (lastLargeItem == -1)
            return false;
        return lastMediumItem != -1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MatchLargeWithMedium()
    {
        int dimension1 = lastLargeItem;
        int dimension2 = plan.GetNextFreeReloaded(lastLargeItem);
        // Large pieces are walked backward from the last one while later pieces up to the last
        // medium one are walked forward; a pair that fits in one bar removes a medium piece and
        // uses up that large piece.
        while (dimension1 != -1 && dimension2 <= lastMediumItem)
        {
            if (plan.GetPieceLengths().Get(dimension1) + plan.GetPieceLengths().Get(dimension2) <= plan.GetStockLength())
            {
                --mediumItemCount;
                dimension1 = plan.GetPreviousFree(dimension1);
            }
            dimension2 = plan.GetNextFreeReloaded(dimension2);
        }
        // Two unmatched medium pieces share a bar: 5 medium with 2 matched gives (5 - 2) * 0.5 =
        // 1.5.
        mediumItemCount *= 0.5;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void EstimateAdditionalBins()
    {
        int num1 = 0;
        int num2 = 0;
        int num3 = 0;
        int dimension1 = lastLargeItem;
        // Starting after the last medium piece means only small pieces are summed here.
        int dimension2 = plan.GetNextFreeReloaded(lastMediumItem);
        additionalBins = 0.0;
        while (dimension1 != -1 && dimension2 != -1)
        {
            int num4 = plan.GetPieceLengths().Get(dimension2);
            if (plan.GetPieceLengths().Get(dimension1) <= plan.GetStockLength() - num4)
            {
                num1 += plan.GetPieceLengths().Get(dimension1);
                ++num3;
                dimension1 = plan.GetPreviousFree(dimension1);
            }
            num2 += num4;
            dimension2 = plan.GetNextFreeReloaded(dimension2);
            // With stock 10, num1 12, num2 8, num3 2 and mediumItemCount 1.5, this is 2 - 2 - 1.5
            // = -1.5, so additionalBins stays 0; only the largest value seen is kept.
            double val2 = (double)(num1 + num2) / plan.GetStockLength() - num3 - mediumItemCount;
            if (val2 > additionalBins)
                additionalBins = val2;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Execute()
    {
        binCount = 0;
        if (plan.GetFreeCount() == 0)
            return;
        if (!ClassifyItems())
            return;
        MatchLargeWithMedium();
        EstimateAdditionalBins();
        // For example, 3 large, 1.5 medium and 0.4 extra give Ceiling(4.9) = 5.
        binCount = (int)Math.Ceiling(largeItemCount + mediumItemCount + additionalBins);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetBinCount() => binCount;
}
