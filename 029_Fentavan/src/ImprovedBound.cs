#nullable disable
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Fentavan.DataCutting.Hardware.Base;

[ComVisible(false)]
public sealed class ImprovedBound : BinPackingProcedure
{
    private FentavanGClass19 fallbackSolver;

    /// <summary>
    /// Upper estimate from repeated heuristic passes.
    /// </summary>
    private int binEstimate;

    private bool stalled;

    public BinPackingReduction reduction;

    public SimpleLowerBound lowerBound;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RunFallbackSolver()
    {
        if (plan.GetFreeCount() == 0)
            return;
        // The id is restored only if the fallback advanced GetBinCount. Otherwise the result is
        // marked stalled and left as it stands.
        int newLaId = plan.GetCurrentStage();
        plan.BeginStage();
        int dataGoalNumber = plan.GetBinCount();
        fallbackSolver.plan = plan;
        fallbackSolver.SetCalcData(GetCalcData());
        fallbackSolver.Run();
        if (dataGoalNumber >= plan.GetBinCount())
        {
            stalled = true;
            return;
        }
        plan.RollBackToStage(newLaId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Execute()
    {
        reduction.plan = plan;
        reduction.SetCalcData(GetCalcData());
        lowerBound.plan = plan;
        binEstimate = 0;
        stalled = false;
        int num = 0;
        int index = 0;
        // Stops when no parts remain or after 10 passes in a row that placed nothing. Any progress
        // resets the counter.
        while (plan.GetFreeCount() > 0 && index < 10)
        {
            reduction.Run();
            num += reduction.GetBinCount();
            if (reduction.GetBinCount() != 0)
                index = 0;
            else
                ++index;
            int a1 = 0;
            if (plan.GetFreeCount() > 0)
            {
                lowerBound.Run();
                // Boards the second heuristic would add for the rest, counted beyond GetBinCount.
                // Its work is then undone so the next pass starts from the same state.
                a1 = lowerBound.GetLowerBound() - plan.GetBinCount();
                plan.ExcludePiece(plan.GetLastFree());
            }
            // The estimate is the worst total seen across passes, never lowered.
            binEstimate = Math.Max(binEstimate, num + a1);
        }
        plan.ReleaseExcludedPieces();
        RunFallbackSolver();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetBinEstimate() => binEstimate;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsStalled() => stalled;
}
