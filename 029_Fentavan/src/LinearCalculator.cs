using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;
using Fentavan.DataCutting.Hardware.Base;
using Fentavan.Optimizer;

[ComVisible(false)]
public sealed class LinearCalculator : JobTask {
    private GroupCalculationJobTask secondaryStep;

    private RatingJobTask tertiaryStep;

    private FillJobTask primaryStep;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RunSinglePass() {
        int sourceIndex = job.GetStockLengths().Get(0);
        IntColumn indexMap = new IntColumn();
        BarPlan measurement = job.CreatePlanForLength(sourceIndex, indexMap);
        // An empty result from GetPieceLengths means there is nothing to pack, so the plan is left
        // untouched and SortBinsByStockLength still runs afterwards.
        if (measurement.GetPieceLengths().GetSize() == 0) {
            return;
        }

        BinPackingHeuristic calculation;
        if (job.GetAngleScale() > 0) {
            calculation = new BinPackingCalculator();
        } else {
            calculation = new BatchPlacementHeuristic();
        }

        // The list from GetBinConstraint is swapped for indexMap only for the duration of the
        // calculation. It is restored below, so these two blocks must stay paired.
        IntColumn savedList = null;
        if (measurement.GetBinConstraint() != null) {
            savedList = measurement.GetBinConstraint().GetIndexMap();
            measurement.GetBinConstraint().SetIndexMap(indexMap);
            measurement.GetBinConstraint().mappedPieceBins = measurement.GetPieceBins();
        }

        calculation.plan = measurement;
        calculation.SetCalcData(GetCalcData());
        calculation.Run();

        if (measurement.GetBinConstraint() != null) {
            measurement.GetBinConstraint().SetIndexMap(savedList);
            measurement.GetBinConstraint().mappedPieceBins = null;
        }

        // Both the measurement's pattern count and the plan's limit cap the loop, so any patterns
        // beyond the plan's limit are dropped.
        int count = Math.Min(measurement.GetBinCount(), job.GetStockQuantities().Get(0));
        for (int i = 0; i < count; i++) {
            job.OpenBinOfLength(sourceIndex);
            IntColumn items = measurement.GetBinPieces(i);
            for (int j = 0; j < items.GetSize(); j++) {
                int index = items.Get(j);
                // Item indices are local to the measurement. indexMap, filled by CreatePlanForLength, maps
                // each one back to its plan index.
                int mappedIndex = indexMap.Get(index);
                job.AssignPiece(mappedIndex, i, measurement.GetPieceFlipped()[index]);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Execute() {
        job.SortStock();
        job.ResetPlan();

        // This also covers a plan with zero sources.
        if (job.GetStockLengths().GetSize() <= 1) {
            RunSinglePass();
        } else {
            primaryStep = new FillJobTask();
            primaryStep.job = job;
            primaryStep.SetCalcData(GetCalcData());
            primaryStep.Run();
            if (IsAborted()) {
                return;
            }

            // Larger plans run fewer stages. For example, 3 sources × 5000 gives 15000, which
            // qualifies for the second stage but not the third (below 10000). The second stage
            // also requires GetAngleScale and GetConstraintLimit both to be zero.
            int num = job.GetStockLengths().GetSize() * job.GetPieceCount();
            if (num < 20000 && job.GetAngleScale() == 0 && job.GetConstraintLimit() == 0) {
                secondaryStep = new GroupCalculationJobTask();
                secondaryStep.job = job;
                secondaryStep.SetCalcData(GetCalcData());
                secondaryStep.Run();
                if (IsAborted()) {
                    return;
                }

                if (num < 10000) {
                    tertiaryStep = new RatingJobTask();
                    tertiaryStep.job = job;
                    tertiaryStep.SetCalcData(GetCalcData());
                    tertiaryStep.Run();
                }
            }
        }

        if (!IsAborted()) {
            job.SortBinsByStockLength();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ReturnsTrue() {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ReturnsFalse() {
        return false;
    }
}
