using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting.Hardware.Base;

#nullable disable
namespace Fentavan.Optimizer;

[ComVisible(false)]
public sealed partial class FillJobTask : ParallelJobTask
{
  [MethodImpl(MethodImplOptions.NoInlining)]
  protected override void vmethod_1()
  {
    this.list_0.Clear();
    // With at most one entry there is nothing to reorder, so a single strategy with a zero
    // threshold is enough.
    if (this.gclass85_0.GetStockLengths().GetSize() <= 1)
    {
      this.list_0.Add(new FillJobTask.FillStrategy(this.gclass85_0, 0.0, this.method_1()));
      return;
    }
    // Thresholds run from strict to permissive, so each strategy trades fill ratio against
    // reaching the quantity differently.
    this.list_0.Add(new FillJobTask.FillStrategy(this.gclass85_0, 0.99, this.method_1()));
    this.list_0.Add(new FillJobTask.FillStrategy(this.gclass85_0, 0.97, this.method_1()));
    this.list_0.Add(new FillJobTask.FillStrategy(this.gclass85_0, 0.95, this.method_1()));
    this.list_0.Add(new FillJobTask.FillStrategy(this.gclass85_0, 0.92, this.method_1()));
    this.list_0.Add(new FillJobTask.FillStrategy(this.gclass85_0, 0.9, this.method_1()));
    this.list_0.Add(new FillJobTask.FillStrategy(this.gclass85_0, 0.5, this.method_1()));
    this.list_0.Add(new FillJobTask.FillStrategy(this.gclass85_0, 0.2, this.method_1()));
    this.list_0.Add(new FillJobTask.FillStrategy(this.gclass85_0, 0.0, this.method_1()));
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
      this.order.SetSize(this.method_7().GetStockLengths().GetSize());
      this.buffer = new IntColumn();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool TryPlace(int a)
    {
      int itemIndex = this.method_7().GetStockLengths().Get(a);
      int quantity = this.method_7().GetStockQuantities().Get(a) - this.method_7().GetStockUsedCounts().Get(a);
      // Nothing is left to place for this entry.
      if (quantity == 0)
        return false;
      this.buffer.SetSize(0);
      this.gclass84_0 = this.method_7().CreatePlanForLength(itemIndex, this.buffer);
      if (this.gclass84_0.GetFreeCount() == 0)
        return false;
      IntColumn savedList = null;
      if (this.gclass84_0.GetBinConstraint() != null)
      {
        savedList = this.gclass84_0.GetBinConstraint().method_10();
        this.gclass84_0.GetBinConstraint().method_11(this.buffer);
        this.gclass84_0.GetBinConstraint().gclass121_7 = this.gclass84_0.GetPieceBins();
        this.gclass84_0.GetBinConstraint().int_1 = itemIndex;
      }
      this.calculator.gclass84_0 = this.gclass84_0;
      this.calculator.SetCalcData(this.method_1());
      this.calculator.method_8();
      if (this.method_0())
        return false;
      if (this.gclass84_0.GetBinConstraint() != null)
      {
        this.gclass84_0.GetBinConstraint().method_11(savedList);
        this.gclass84_0.GetBinConstraint().gclass121_7 = null;
      }
      this.gclass84_0.SortBinsBy(null);
      // The layout is capped at the remaining quantity. For example, 5 layouts against 3 still
      // needed drops 2.
      if (this.gclass84_0.GetBinCount() > quantity)
        this.gclass84_0.DropLastBins(this.gclass84_0.GetBinCount() - quantity);
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void TrimBelowRatio(double a)
    {
      for (int index = 0; index < this.gclass84_0.GetBinUsedLengths().GetSize(); ++index)
      {
        // Both values are cast to double so the ratio is not truncated by integer division. The
        // first index whose ratio falls below the threshold triggers the cut, and the scan stops
        // there.
        if ((double) this.gclass84_0.GetBinUsedLengths().Get(index) / (double) this.gclass84_0.GetStockLength() < a)
        {
          this.gclass84_0.DropLastBins(this.gclass84_0.GetBinCount() - index);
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
          // The layout is committed only when at least one repetition survives the trim.
          if (this.gclass84_0.GetBinCount() > 0)
            this.method_3();
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RunPasses()
    {
      this.method_7().ResetPlan();
      double threshold = this.startThreshold;
      while (this.method_7().GetFreeCount() > 0 && this.method_7().GetBinCount() < this.method_7().GetMaxBinCount())
      {
        // Cancellation is checked before every pass.
        if (this.method_0())
          return;
        this.PlaceAll(threshold);
        // The threshold shrinks by 3% per pass. From 0.99 it takes 76 passes to fall below 0.1;
        // from 0.2 it takes 23; a start of 0.0 gives exactly one pass.
        threshold *= 0.97;
        if (threshold < 0.1)
          break;
      }
      if (this.method_7().IsBetterThanSaved())
        this.method_7().SavePlan();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void vmethod_0()
    {
      this.order.FillSequence(this.order.GetSize());
      this.order.SortValues(false);
      this.RunPasses();
      // The second ordering is run only when there is more than one entry.
      if (this.method_7().GetStockLengths().GetSize() > 1)
      {
        this.order.SortValues(true);
        this.RunPasses();
        // A random order is tried only with more than two entries. The draws start from 1, and
        // index 0 is the first argument of every call.
        if (this.order.GetSize() > 2)
        {
          RandomNumbers fentavanGclass106_0 = new RandomNumbers();
          for (int index = 1; index < this.order.GetSize(); ++index)
            this.order.Swap(0, fentavanGclass106_0.NextInRange(1, this.order.GetSize() - 1));
          this.RunPasses();
        }
      }
      this.method_7().RestoreSavedPlan();
    }
  }
}
