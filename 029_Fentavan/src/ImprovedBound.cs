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

    public BinPackingReduction gclass37_0;

    public SimpleLowerBound gclass38_0;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RunFallbackSolver()
    {
        if (gclass84_0.GetFreeCount() == 0)
            return;
        // The id is restored only if the fallback advanced method_78. Otherwise the result is
        // marked stalled and left as it stands.
        int newLaId = gclass84_0.GetCurrentStage();
        gclass84_0.BeginStage();
        int dataGoalNumber = gclass84_0.GetBinCount();
        fallbackSolver.gclass84_0 = gclass84_0;
        fallbackSolver.SetCalcData(method_1());
        fallbackSolver.method_8();
        if (dataGoalNumber >= gclass84_0.GetBinCount())
        {
            stalled = true;
            return;
        }
        gclass84_0.RollBackToStage(newLaId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void vmethod_0()
    {
        gclass37_0.gclass84_0 = gclass84_0;
        gclass37_0.SetCalcData(method_1());
        gclass38_0.gclass84_0 = gclass84_0;
        binEstimate = 0;
        stalled = false;
        int num = 0;
        int index = 0;
        // Stops when no parts remain or after 10 passes in a row that placed nothing. Any progress
        // resets the counter.
        while (gclass84_0.GetFreeCount() > 0 && index < 10)
        {
            gclass37_0.method_5();
            num += gclass37_0.method_8();
            if (gclass37_0.method_8() != 0)
                index = 0;
            else
                ++index;
            int a1 = 0;
            if (gclass84_0.GetFreeCount() > 0)
            {
                gclass38_0.method_5();
                // Boards the second heuristic would add for the rest, counted beyond method_78.
                // Its work is then undone so the next pass starts from the same state.
                a1 = gclass38_0.method_13() - gclass84_0.GetBinCount();
                gclass84_0.ExcludePiece(gclass84_0.GetLastFree());
            }
            // The estimate is the worst total seen across passes, never lowered.
            binEstimate = Math.Max(binEstimate, num + a1);
        }
        gclass84_0.ReleaseExcludedPieces();
        RunFallbackSolver();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int method_7() => binEstimate;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool method_8() => stalled;
}
