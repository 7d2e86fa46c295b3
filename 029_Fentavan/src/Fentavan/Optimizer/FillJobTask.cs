/*
 * Builds a set of fill strategies that differ only in their starting fill-ratio threshold. Each
 * strategy walks the stock lengths in some order and bin-packs the still-free pieces onto one
 * length. It keeps only bins filled to the current threshold, appends them to its output, and
 * repeats with a threshold three percent lower. It runs these passes for several orderings and
 * restores the best plan it saved.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting.Hardware.Base;

#nullable disable
namespace Fentavan.Optimizer;

[ComVisible(false)]
public sealed partial class FillJobTask : ParallelJobTask
{
  [MethodImpl(MethodImplOptions.NoInlining)]
  protected override void CreateTasks()
  {
    this.tasks.Clear();
    // With at most one stock length, only one strategy is created, at threshold zero, which keeps
    // every packed bin on its first pass.
    if (this.job.GetStockLengths().GetSize() <= 1)
    {
      this.tasks.Add(new FillJobTask.FillStrategy(this.job, 0.0, this.GetCalcData()));
      return;
    }
    // The thresholds run from strict to lenient, so the plans range from near-full bars only to
    // any fill.
    this.tasks.Add(new FillJobTask.FillStrategy(this.job, 0.99, this.GetCalcData()));
    this.tasks.Add(new FillJobTask.FillStrategy(this.job, 0.97, this.GetCalcData()));
    this.tasks.Add(new FillJobTask.FillStrategy(this.job, 0.95, this.GetCalcData()));
    this.tasks.Add(new FillJobTask.FillStrategy(this.job, 0.92, this.GetCalcData()));
    this.tasks.Add(new FillJobTask.FillStrategy(this.job, 0.9, this.GetCalcData()));
    this.tasks.Add(new FillJobTask.FillStrategy(this.job, 0.5, this.GetCalcData()));
    this.tasks.Add(new FillJobTask.FillStrategy(this.job, 0.2, this.GetCalcData()));
    this.tasks.Add(new FillJobTask.FillStrategy(this.job, 0.0, this.GetCalcData()));
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public FillJobTask()
  {
  }

  private sealed partial class FillStrategy : JobCopyTask
  {
    private BinPackingCalculator calculator;
    private double startThreshold;
    private IntColumn order;
    private IntColumn buffer;

    /// <summary>
    /// One fill strategy run on a copy of the job, starting with the given fill-ratio threshold;
    /// its order holds one entry per piece kind of the job.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public FillStrategy(BarPlanJob job, double startThreshold, FentavanCalcUtility calcUtility) : base(job, calcUtility)
    {
      this.startThreshold = startThreshold;
      this.calculator = new BinPackingCalculator();
      this.order = new IntColumn();
      // The order has one slot per stock length, and Execute fills it with indices into the
      // stock-length columns.
      this.order.SetSize(this.GetOutput().GetStockLengths().GetSize());
      this.buffer = new IntColumn();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool TryPlace(int a)
    {
      int itemIndex = this.GetOutput().GetStockLengths().Get(a);
      // The bars left are the stock quantity minus the bars already used, e.g. 10 - 7 = 3.
      int quantity = this.GetOutput().GetStockQuantities().Get(a) - this.GetOutput().GetStockUsedCounts().Get(a);
      if (quantity == 0)
        return false;
      this.buffer.SetSize(0);
      this.plan = this.GetOutput().CreatePlanForLength(itemIndex, this.buffer);
      // If no free pieces fit this length, there is nothing to pack.
      if (this.plan.GetFreeCount() == 0)
        return false;
      IntColumn savedList = null;
      // The bin constraint temporarily uses buffer and this plan's piece bins, so it maps onto
      // this sub-plan, and its earlier map is put back after the run.
      if (this.plan.GetBinConstraint() != null)
      {
        savedList = this.plan.GetBinConstraint().GetIndexMap();
        this.plan.GetBinConstraint().SetIndexMap(this.buffer);
        this.plan.GetBinConstraint().mappedPieceBins = this.plan.GetPieceBins();
        this.plan.GetBinConstraint().stockLength = itemIndex;
      }
      this.calculator.plan = this.plan;
      this.calculator.SetCalcData(this.GetCalcData());
      this.calculator.Run();
      if (this.IsAborted())
        return false;
      if (this.plan.GetBinConstraint() != null)
      {
        this.plan.GetBinConstraint().SetIndexMap(savedList);
        this.plan.GetBinConstraint().mappedPieceBins = null;
      }
      this.plan.SortBinsBy(null);
      // Bins beyond the bars left are dropped: with 3 bars left and 5 packed bins, the last 2 go.
      if (this.plan.GetBinCount() > quantity)
        this.plan.DropLastBins(this.plan.GetBinCount() - quantity);
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void TrimBelowRatio(double a)
    {
      for (int index = 0; index < this.plan.GetBinUsedLengths().GetSize(); ++index)
      {
        if ((double) this.plan.GetBinUsedLengths().Get(index) / (double) this.plan.GetStockLength() < a)
        {
          this.plan.DropLastBins(this.plan.GetBinCount() - index);
          break;
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PlaceAll(double a)
    {
      for (int index = 0; index < this.order.GetSize(); ++index)
      {
        if (this.TryPlace(this.order.Get(index)))
        {
          this.TrimBelowRatio(a);
          if (this.plan.GetBinCount() > 0)
            this.AppendPlanToOutput();
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RunPasses()
    {
      this.GetOutput().ResetPlan();
      double threshold = this.startThreshold;
      // The threshold shrinks 3% per pass (0.99, 0.9603, 0.9315, …) and stops below 0.1, so a
      // start of 0.0 gives exactly one pass.
      while (this.GetOutput().GetFreeCount() > 0 && this.GetOutput().GetBinCount() < this.GetOutput().GetMaxBinCount())
      {
        if (this.IsAborted())
          return;
        this.PlaceAll(threshold);
        threshold *= 0.97;
        if (threshold < 0.1)
          break;
      }
      // Only a plan better than the one saved earlier replaces it.
      if (this.GetOutput().IsBetterThanSaved())
        this.GetOutput().SavePlan();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Execute()
    {
      this.order.FillSequence(this.order.GetSize());
      // The first ordering sorts one way, and the second sorts the other way.
      this.order.SortValues(false);
      this.RunPasses();
      if (this.GetOutput().GetStockLengths().GetSize() > 1)
      {
        this.order.SortValues(true);
        this.RunPasses();
        if (this.order.GetSize() > 2)
        {
          RandomNumbers fentavanGclass106_0 = new RandomNumbers();
          // Position 0 is swapped with a random later position size - 1 times.
          for (int index = 1; index < this.order.GetSize(); ++index)
            this.order.Swap(0, fentavanGclass106_0.NextInRange(1, this.order.GetSize() - 1));
          this.RunPasses();
        }
      }
      // The output is left holding the best plan saved across all orderings.
      this.GetOutput().RestoreSavedPlan();
    }
  }
}
