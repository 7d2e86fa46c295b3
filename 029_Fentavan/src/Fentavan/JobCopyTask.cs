using Fentavan.DataCutting;
namespace Fentavan {
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
[ComVisible(false)]
public abstract class JobCopyTask : CalcStepBase {
    private Thread workerThread;
    protected BarPlan plan;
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
    protected void AppendPlanToOutput() {
        // Rows added for this batch are numbered after the output's existing count, so merging
        // several batches keeps earlier rows in place.
        int num = this.output.GetBinCount();
        for (int i = 0; i < this.plan.GetBinCount(); i++)
        {
            this.output.OpenBinOfLength(this.plan.GetStockLength());
            int num2 = num + i;
            IntColumn gclass2 = this.plan.GetBinPieces(i);
            for (int j = 0; j < gclass2.GetSize(); j++)
            {
                int num4 = gclass2.Get(j);
                // The same index selects the entry in all three source tables, which are taken
                // together to produce the output key.
                int num5 = this.output.FindFreePiece(this.plan.GetPieceLengths().Get(num4), this.plan.GetPieceStartOffsets().Get(num4), this.plan.GetPieceEndOffsets().Get(num4));
                this.output.AssignPiece(num5, num2, this.plan.GetPieceFlipped()[num4]);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RunInline()
    {
        // Running inline drops any earlier thread reference, so IsFinished reports completion at
        // once.
        this.workerThread = null;
        this.Execute();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StartThread()
    {
        this.workerThread = null;
        // StartThread starts a new thread without waiting for an earlier one.
        this.workerThread = new Thread(new ThreadStart(this.Execute));
        this.workerThread.Start();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsFinished()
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
    public BarPlanJob GetOutput()
    {
        return this.output;
    }

    protected abstract void Execute();
}
}
