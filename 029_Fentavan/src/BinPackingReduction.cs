/*
 * Packs free items into new bins one bin at a time. For each free item it counts how many others
 * fit in the space left. By that count it packs the item alone, with one partner, with a pair
 * found by FindBestPair, or leaves it unpacked. CountFittingItems and FindBestPair only read the
 * plan. Execute opens bins and assigns items, and binCount holds how many bins it opened.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class BinPackingReduction : BinPackingProcedure
{
    /// <summary>
    /// Indices chosen for the bin being built, cleared for each current item and never more than
    /// three.
    /// </summary>
    private IntColumn selectedItems;
    private int binCount;

    /// <summary>
    /// A reduction with no items selected.
    /// </summary>
    public BinPackingReduction()
    {
        this.selectedItems = new IntColumn();
    }

    /// <summary>
    /// Walks free items backwards from the last free one. It subtracts each length except the
    /// excluded item's and counts those that leave capacity non-negative, stopping once capacity is
    /// zero or below. With capacity 10 and lengths 3, 4, 5 from the back, capacity goes 7, 3, then
    /// -2, so it returns 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int CountFittingItems(int capacity, int excludedItem)
    {
        int count = 0;
        for (int item = this.plan.GetLastFree(); item != -1; item = this.plan.GetPreviousFree(item))
        {
            if (capacity <= 0)
                break;
            if (item != excludedItem)
            {
                capacity -= this.plan.GetPieceLengths().Get(item);
                if (capacity >= 0)
                    ++count;
            }
        }
        return count;
    }

    /// <summary>
    /// A two-pointer search that skips excludedItem and returns at once on an exact match. A sum
    /// above capacity moves the front forward. A smaller sum is kept if it beats the best so far,
    /// and the back moves backward. With capacity 10, front 7 and back 2 give 9, which is kept; the
    /// back then reaching 3 gives 10 and returns. If no sum fits, first and second keep their
    /// inputs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FindBestPair(int capacity, int excludedItem, ref int first, ref int second)
    {
        int bestSum = 0;
        int front = first;
        int back = second;
        if (front == excludedItem)
            front = this.plan.GetNextFreeReloaded(front);
        if (back == excludedItem)
            back = this.plan.GetPreviousFree(back);
        while (front < back)
        {
            int sum = this.plan.GetPieceLengths().Get(front) + this.plan.GetPieceLengths().Get(back);
            if (sum == capacity)
            {
                first = front;
                second = back;
                return;
            }
            if (sum > capacity)
            {
                front = this.plan.GetNextFreeReloaded(front);
                if (front == excludedItem)
                    front = this.plan.GetNextFreeReloaded(front);
            }
            else
            {
                if (sum > bestSum)
                {
                    bestSum = sum;
                    first = front;
                    second = back;
                }
                back = this.plan.GetPreviousFree(back);
                if (back == excludedItem)
                    back = this.plan.GetPreviousFree(back);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Execute()
    {
        this.selectedItems.EnsureCapacity(3);
        this.binCount = 0;
        int current = this.plan.GetFirstFree();
        this.plan.BeginStage();
        while (current != -1)
        {
            bool currentPacked = false;
            this.selectedItems.SetSize(0);
            int item = current;
            int residual = this.plan.GetStockLength() - this.plan.GetPieceLengths().Get(item);
            // A count of zero means nothing else fits beside the item, so it gets a bin alone.
            int fitCount = this.CountFittingItems(residual, item);
            if (fitCount <= 0)
            {
                this.selectedItems.Add(item);
            }
            else
            {
                // The partner is searched among indices below GetPieceCount with the residual as
                // limit; if it returns the current item, the next item after it is used.
                int partner = this.plan.FindFirstFittingFreeInRange(0, this.plan.GetPieceCount(), residual);
                if (item == partner)
                    partner = this.plan.GetNextFreeReloaded(item);
                // One fitting item, or a partner that fills the stock exactly, is packed straight
                // away with the item.
                if (fitCount == 1 || this.plan.GetPieceLengths().Get(item) + this.plan.GetPieceLengths().Get(partner) == this.plan.GetStockLength())
                {
                    this.selectedItems.Add(item);
                    this.selectedItems.Add(partner);
                }
                else if (fitCount == 2)
                {
                    int first = this.plan.GetFirstFree();
                    int second = this.plan.GetLastFree();
                    this.FindBestPair(residual, item, ref first, ref second);
                    // Three items are packed only if the pair outweighs the partner and the
                    // partner matches first's length. The two items before second must also either
                    // have fourth not after first, or overflow the stock together with the item.
                    if (this.plan.GetPieceLengths().Get(partner) < this.plan.GetPieceLengths().Get(first) + this.plan.GetPieceLengths().Get(second))
                    {
                        int third = this.plan.GetPreviousFree(second);
                        int fourth = this.plan.GetPreviousFree(third);
                        if (this.plan.GetPieceLengths().Get(partner) == this.plan.GetPieceLengths().Get(first)
                            && (fourth <= first || this.plan.GetPieceLengths().Get(item) + this.plan.GetPieceLengths().Get(third) + this.plan.GetPieceLengths().Get(fourth) > this.plan.GetStockLength()))
                        {
                            this.selectedItems.Add(item);
                            this.selectedItems.Add(first);
                            this.selectedItems.Add(second);
                        }
                    }
                    else
                    {
                        this.selectedItems.Add(item);
                        this.selectedItems.Add(partner);
                    }
                }
            }
            // Nothing is selected when fitCount exceeds two or the three-item test fails, so the
            // item stays free.
            if (this.selectedItems.GetSize() > 0)
            {
                int bin = this.plan.OpenBin(0);
                ++this.binCount;
                for (int p = 0; p < this.selectedItems.GetSize(); ++p)
                {
                    // current moves on before its own assignment, and the check repeats for every
                    // selected index. So packing current with its next free item advances current
                    // twice.
                    if (this.selectedItems.Get(p) == current)
                    {
                        current = this.plan.GetNextFreeReloaded(current);
                        currentPacked = true;
                    }
                    this.plan.AssignPieceUnflipped(this.selectedItems.Get(p), bin);
                }
            }
            if (!currentPacked)
                current = this.plan.GetNextFreeReloaded(current);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetBinCount()
    {
        return this.binCount;
    }
}
