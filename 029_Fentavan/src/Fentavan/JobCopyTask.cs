using Fentavan.DataCutting;
namespace Fentavan {
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
[ComVisible(false)]
public abstract class JobCopyTask : CalcStepBase {
    private Thread workerThread;
    protected BarPlan gclass84_0;
    private BarPlanJob output;

    /// <summary>
    /// A task working on its own copy of the job (so several tasks can run on one job at once;
    /// the caller merges the copies it accepts), reporting progress to calcUtility.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected JobCopyTask(BarPlanJob job, FentavanCalcUtility calcUtility)
    {
        this.output = job.CloneJob();
        this.SetCalcData(calcUtility);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void method_3() {
        // Rows added for this batch are numbered after the output's existing count, so merging
        // several batches keeps earlier rows in place.
        int num = this.output.GetBinCount();
        for (int i = 0; i < this.gclass84_0.GetBinCount(); i++)
        {
            this.output.OpenBinOfLength(this.gclass84_0.GetStockLength());
            int num2 = num + i;
            IntColumn gclass2 = this.gclass84_0.GetBinPieces(i);
            for (int j = 0; j < gclass2.GetSize(); j++)
            {
                int num4 = gclass2.Get(j);
                // The same index selects the entry in all three source tables, which are taken
                // together to produce the output key.
                int num5 = this.output.FindFreePiece(this.gclass84_0.GetPieceLengths().Get(num4), this.gclass84_0.GetPieceStartOffsets().Get(num4), this.gclass84_0.GetPieceEndOffsets().Get(num4));
                this.output.AssignPiece(num5, num2, this.gclass84_0.GetPieceFlipped()[num4]);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void method_4()
    {
        // Running inline drops any earlier thread reference, so method_6 reports completion at
        // once.
        this.workerThread = null;
        this.vmethod_0();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void method_5()
    {
        this.workerThread = null;
        // method_5 starts a new thread without waiting for an earlier one.
        this.workerThread = new Thread(new ThreadStart(this.vmethod_0));
        this.workerThread.Start();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool method_6()
    {
        // With no worker thread (inline run or never started) the work counts as finished.
        if (this.workerThread == null)
        {
            return true;
        }
        // Each poll yields briefly, so callers polling in a loop do not spin at full speed.
        Thread.Sleep(1);
        return (this.workerThread.ThreadState == ThreadState.Stopped);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public BarPlanJob method_7()
    {
        return this.output;
    }

    protected abstract void vmethod_0();
}
}
