/*
 * Packs pieces into bins of a BarPlan by calling the abstract Solve on the plan field, then
 * optionally repacks the pieces from some bins. Run stores the plan's minimum remnant in lookBack
 * and zeroes it on the plan during solving. When lookBack is positive, Refine pulls pieces out of
 * bins whose GetBinsByRemaining key lies between 1 and lookBack - 1. It swaps a shorter plan
 * holding those pieces into the plan field, calls Solve again, restores the full plan and maps the
 * result back. IsFeasible then checks the full plan against bin lengths and lookBack.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting;

[DefaultMember("Item")]
[ComVisible(false)]
public abstract class BinPackingHeuristic : CalcStepBase
{
    /// <summary>
    /// Set by Run only after a complete pass, so it stays 0 for a single piece or an abort.
    /// </summary>
    private int elapsedMilliseconds;

    private long startTicks;

    private int timeLimitMilliseconds;

    /// <summary>
    /// Copy of the plan's minimum remnant taken at the start of Run; the plan's own value is zero
    /// while Solve runs and is restored in Run's finally.
    /// </summary>
    private int lookBack;

    protected bool bool_0;

    public BarPlan plan;

    protected abstract void Solve();

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected bool IsTimeLimitExceeded()
    {
        // DateTime ticks are 100 ns, so dividing by 10000 gives milliseconds, e.g. 25,000,000
        // ticks is 2500 ms, which exceeds a limit of 2000; startTicks holds a start time only
        // inside Run before the elapsed time is stored.
        return (DateTime.Now.Ticks - startTicks) / 10000 > timeLimitMilliseconds;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CollectAffected(IntColumn added, IntColumn positions, BarPlan reduced)
    {
        IntColumn candidates = new IntColumn();
        // Starts at the largest key not above lookBack - 1: with lookBack 10 and keys 0, 3 and 12
        // it takes key 3's bins, then falls to key 0 and stops, since level > 0 excludes it.
        int level = plan.GetBinsByRemaining().FloorKey(lookBack - 1);
        while (!SortedIndex<int>.IsNotFound(level) && level > 0)
        {
            candidates.AssignFrom(plan.GetBinsByRemaining().GetValues(level));
            for (int i = 0; i < candidates.GetSize(); i++)
            {
                // Stops collecting as soon as IsAborted reports true, leaving the lists partly
                // filled.
                if (IsAborted())
                {
                    return;
                }

                int item = candidates.Get(i);
                // added lists each emptied bin in order, so reduced bin k later maps back to
                // added[k].
                added.Add(item);
                for (int position = 0; position < plan.GetPieceCount(); position++)
                {
                    if (plan.GetPieceBin(position) == item)
                    {
                        // Each removed piece goes into reduced and positions in the same order, so
                        // reduced piece i came from full-plan position positions[i].
                        plan.UnassignPiece(position, item);
                        reduced.AddPiece(plan.GetPieceLengths().Get(position));
                        positions.Add(position);
                    }
                }
            }

            level = plan.GetBinsByRemaining().FloorKey(level - 1);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MergeResults(IntColumn added, IntColumn positions, BarPlan reduced)
    {
        // Reduced bins beyond the emptied ones get new full-plan bins of the same length, e.g. two
        // emptied bins and three reduced bins open one new bin for reduced bin 2.
        for (int i = added.GetSize(); i < reduced.GetBinCount(); i++)
        {
            added.Add(plan.OpenBin(reduced.GetBinLengths().Get(i)));
        }

        for (int i = 0; i < reduced.GetPieceCount(); i++)
        {
            int position = positions.Get(i);
            int item = reduced.GetPieceBin(i);
            // Translates the reduced bin index into the full-plan bin index.
            item = added.Get(item);
            plan.AssignPiece(position, item, false);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Refine()
    {
        // BarPlanJob plans are never refined.
        if (plan is BarPlanJob)
        {
            return;
        }

        IntColumn added = new IntColumn();
        IntColumn positions = new IntColumn();
        // The reduced plan's size is GetStockLength shortened by lookBack, e.g. 100 with a lookBack of
        // 10 gives 90.
        BarPlan reduced = new BarPlan(plan.GetStockLength() - lookBack);
        CollectAffected(added, positions, reduced);
        // With zero or one collected piece no repacking is done.
        if (positions.GetSize() <= 1)
        {
            return;
        }

        BarPlan original = plan;
        try
        {
            // Sorting changes piece indices; RestorePieceOrder after Solve puts them back so
            // MergeResults can pair each reduced piece with positions.
            reduced.SortPiecesByLength();
            plan = reduced;
            Solve();
            if (IsAborted())
            {
                // Returning here still restores plan in finally but skips MergeResults.
                return;
            }

            plan.TryEmptyLastBin();
            reduced.RestorePieceOrder();
        }
        finally
        {
            // Restored in finally so an abort or exception inside Solve never leaves the
            // reduced plan installed in place of the full one.
            plan = original;
        }

        MergeResults(added, positions, reduced);
        // Puts the remnant back on the full plan before its final TryEmptyLastBin.
        plan.SetMinimumRemnant(lookBack);
        plan.TryEmptyLastBin();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool HasValidSpacing()
    {
        for (int i = 0; i < plan.GetPieceLengths().GetSize(); i++)
        {
            int distance = plan.GetStockLength() - plan.GetPieceLengths().Get(i);
            if (distance != 0 && distance < lookBack)
            {
                return false;
            }
        }

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Run()
    {
        elapsedMilliseconds = 0;
        startTicks = DateTime.Now.Ticks;
        lookBack = plan.GetMinimumRemnant();
        // Solve runs with a zero minimum remnant; lookBack is applied only through Refine and
        // IsFeasible.
        plan.SetMinimumRemnant(0);
        try
        {
            if (plan.GetPieceCount() == 1)
            {
                // A single piece goes straight into a new stock-length bin without calling Solve.
                plan.AssignPieceUnflipped(0, plan.OpenBin(plan.GetStockLength()));
                return;
            }

            Solve();
            if (IsAborted())
            {
                return;
            }

            plan.TryEmptyLastBin();
            if (lookBack > 0)
            {
                Refine();
            }

            // startTicks is reused to hold the elapsed ticks, so IsTimeLimitExceeded must not be called after
            // this point in the same run.
            startTicks = DateTime.Now.Ticks - startTicks;
            elapsedMilliseconds = (int)(startTicks / 10000);
        }
        finally
        {
            plan.SetMinimumRemnant(lookBack);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsFeasible()
    {
        int maximum = 0;
        for (int i = 0; i < plan.GetBinLengths().GetSize(); i++)
        {
            maximum = System.Math.Max(maximum, plan.GetBinLengths().Get(i));
        }

        for (int position = 0; position < plan.GetPieceCount(); position++)
        {
            int item = plan.GetPieceBins().Get(position);
            // An unassigned piece is tolerated only when lookBack is positive and the piece is
            // longer than the longest bin minus lookBack: with a longest bin of 100 and lookBack
            // 10, a 95 piece passes and a 90 piece fails.
            if (item == -1)
            {
                if (lookBack <= 0)
                {
                    return false;
                }

                if (plan.GetPieceLengths().Get(position) <= maximum - lookBack)
                {
                    return false;
                }
            }
            else if (plan.GetBinUsedLengths().Get(item) > plan.GetBinLengths().Get(item))
            {
                return false;
            }
        }

        // A plan with no pieces passes.
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetBinCount()
    {
        return plan.GetBinCount();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetPieceBin(int index)
    {
        return plan.GetPieceBins().Get(index);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetPieceCount()
    {
        return plan.GetPieceCount();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetElapsedMilliseconds()
    {
        return elapsedMilliseconds;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetTimeLimit()
    {
        return timeLimitMilliseconds;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetTimeLimit(int value)
    {
        timeLimitMilliseconds = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool AlwaysTrue()
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool AlwaysFalse()
    {
        return false;
    }
}
