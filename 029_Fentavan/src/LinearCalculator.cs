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
        int sourceIndex = gclass85_0.GetStockLengths().Get(0);
        IntColumn indexMap = new IntColumn();
        BarPlan measurement = gclass85_0.CreatePlanForLength(sourceIndex, indexMap);
        // An empty result from method_77 means there is nothing to pack, so the plan is left
        // untouched and method_124 still runs afterwards.
        if (measurement.GetPieceLengths().GetSize() == 0) {
            return;
        }

        BinPackingHeuristic calculation;
        if (gclass85_0.GetAngleScale() > 0) {
            calculation = new BinPackingCalculator();
        } else {
            calculation = new BatchPlacementHeuristic();
        }

        // The list from method_114 is swapped for indexMap only for the duration of the
        // calculation. It is restored below, so these two blocks must stay paired.
        IntColumn savedList = null;
        if (measurement.GetBinConstraint() != null) {
            savedList = measurement.GetBinConstraint().method_10();
            measurement.GetBinConstraint().method_11(indexMap);
            measurement.GetBinConstraint().gclass121_7 = measurement.GetPieceBins();
        }

        calculation.gclass84_0 = measurement;
        calculation.SetCalcData(method_1());
        calculation.method_8();

        if (measurement.GetBinConstraint() != null) {
            measurement.GetBinConstraint().method_11(savedList);
            measurement.GetBinConstraint().gclass121_7 = null;
        }

        // Both the measurement's pattern count and the plan's limit cap the loop, so any patterns
        // beyond the plan's limit are dropped.
        int count = Math.Min(measurement.GetBinCount(), gclass85_0.GetStockQuantities().Get(0));
        for (int i = 0; i < count; i++) {
            gclass85_0.OpenBinOfLength(sourceIndex);
            IntColumn items = measurement.GetBinPieces(i);
            for (int j = 0; j < items.GetSize(); j++) {
                int index = items.Get(j);
                // Item indices are local to the measurement. indexMap, filled by method_127, maps
                // each one back to its plan index.
                int mappedIndex = indexMap.Get(index);
                gclass85_0.AssignPiece(mappedIndex, i, measurement.GetPieceFlipped()[index]);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void vmethod_0() {
        gclass85_0.SortStock();
        gclass85_0.ResetPlan();

        // This also covers a plan with zero sources.
        if (gclass85_0.GetStockLengths().GetSize() <= 1) {
            RunSinglePass();
        } else {
            primaryStep = new FillJobTask();
            primaryStep.gclass85_0 = gclass85_0;
            primaryStep.SetCalcData(method_1());
            primaryStep.method_4();
            if (method_0()) {
                return;
            }

            // Larger plans run fewer stages. For example, 3 sources × 5000 gives 15000, which
            // qualifies for the second stage but not the third (below 10000). The second stage
            // also requires method_101 and method_110 both to be zero.
            int num = gclass85_0.GetStockLengths().GetSize() * gclass85_0.GetPieceCount();
            if (num < 20000 && gclass85_0.GetAngleScale() == 0 && gclass85_0.GetConstraintLimit() == 0) {
                secondaryStep = new GroupCalculationJobTask();
                secondaryStep.gclass85_0 = gclass85_0;
                secondaryStep.SetCalcData(method_1());
                secondaryStep.method_4();
                if (method_0()) {
                    return;
                }

                if (num < 10000) {
                    tertiaryStep = new RatingJobTask();
                    tertiaryStep.gclass85_0 = gclass85_0;
                    tertiaryStep.SetCalcData(method_1());
                    tertiaryStep.method_4();
                }
            }
        }

        if (!method_0()) {
            gclass85_0.SortBinsByStockLength();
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
