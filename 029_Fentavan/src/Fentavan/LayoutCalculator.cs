using System;
using Fentavan.DataCutting;
using Fentavan.DataCutting.Optimization.LastStage.ManySheetsHelper;
namespace Fentavan {
[System.Runtime.InteropServices.ComVisible(false)]
public sealed partial class LayoutCalculator : LayoutCalculatorBase {
    private System.Collections.BitArray primaryFlags;
    private System.Collections.BitArray extendedFlags;
    private LayoutCalculator.CalculationRunner runner;
    private SingleSheetEngine optimizer;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private bool PrepareParts() {
        int partCount = this.method_12();
        // With no parts to place the solver is never started and RunCalculation returns null.
        if (partCount == 0) {
            return false;
        }
        int length = this.gclass74_0.Length;
        // Every part gets two rows, one as given and one with its two dimensions swapped. For
        // example, 3 parts give 6 rows: rows 0-2 as given and rows 3-5 swapped.
        this.gclass121_1.method_28(partCount * 2);
        gclass121_2.method_28(gclass121_1.method_27());
        this.gclass121_3.method_28(this.gclass121_1.method_27());
        this.primaryFlags = new System.Collections.BitArray(length, false);
        // The extended flags are twice the part table length: the first half covers parts as
        // given, the second half (offset by length) their swapped forms.
        this.extendedFlags = new System.Collections.BitArray(length * 2, false);
        int row = 0;
        for (int index = 0; index < this.gclass74_0.Length; index++) {
            // Skipped parts get no row, but the flags stay indexed by position in the part table,
            // not by row.
            if (!this.method_9(index)) {
                continue;
            }
            PartRect part = this.gclass74_0[index];
            this.gclass121_1.method_34(row, part.int_2);
            this.gclass121_2.method_34(row, part.int_3);
            // A row that keeps the orientation stores the part index as is.
            this.gclass121_3.method_34(row, index);
            this.primaryFlags[index] = part.method_5();
            this.extendedFlags[index] = part.bool_4;
            row++;
        }
        for (int index = 0; index < this.gclass74_0.Length; index++) {
            if (!this.method_9(index)) {
                continue;
            }
            PartRect part = this.gclass74_0[index];
            this.gclass121_1.method_34(row, part.int_3);
            this.gclass121_2.method_34(row, part.int_2);
            this.extendedFlags[length + index] = part.bool_4;
            // A swapped row stores -1 - index, so it is always negative and the part is recovered
            // as -1 - value. For example, part 0 maps to -1 and part 4 to -5.
            this.gclass121_3.method_34(row, -1 - index);
            row++;
        }
        // When smethod_31 returns true for the extended flags, they are cleared to null, and that
        // null reaches the solver.
        if (FentavanMathHelper.smethod_31(this.extendedFlags)) {
            this.extendedFlags = null;
        }
        return true;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override void vmethod_2() {
        // The runner and the matching optimizer are both chosen by the same method_31 mode.
        this.runner = new CalculationRunner(this.method_31());
        if (this.method_31()) {
            this.optimizer = new ManySheetsEngine();
        } else {
            this.optimizer = new SingleSheetEngine();
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void ConfigureRunner(LayoutCalculator.CalculationRunner target, int firstValue, int secondValue, bool firstOption, bool secondOption) {
        target.SecondValue = secondValue;
        target.FirstValue = firstValue;
        target.FirstOption = firstOption;
        target.SecondOption = secondOption;
        target.ThirdOption = this.method_23();
        target.FourthOption = this.method_25();
        target.Setting = this.int_2;
        target.SecondTable = gclass121_2;
        target.FirstTable = gclass121_1;
        target.IndexTable = gclass121_3;
        target.PrimaryFlags = this.primaryFlags;
        target.ExtendedFlags = this.extendedFlags;
        target.Parameter = this.method_21();
        target.SecondParameter = this.method_29();
        target.AlternativeMode = this.method_31();
        target.Switch = this.method_35();
        target.ThirdParameter = this.method_37();
        target.Factor = this.method_39();
        target.FirstFlag = this.method_41();
        target.SecondFlag = this.bool_9;
        // Every setting is copied before the run, since Run starts the solver right away.
        target.SetCalcData(this.method_1());
        target.Run();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private PatternList RunCalculation(int firstValue, int secondValue, bool firstOption, bool secondOption) {
        if (this.PrepareParts()) {
            this.ConfigureRunner(this.runner, firstValue, secondValue, firstOption, secondOption);
            // The result is read from the same runner whose Run just finished.
            return this.runner.GetResult();
        }
        return null;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override bool vmethod_1() {
        this.gclass140_0 = this.RunCalculation(this.int_0, this.int_1, this.method_27(), this.method_33());
        // A null result means there were no parts to place, so there is nothing to store.
        if (this.gclass140_0 == null) {
            return false;
        }
        this.method_18(this.method_44(), true);
        return true;
    }
    private sealed partial class CalculationRunner : CalcStepBase {
        private SingleSheetEngine engine;
        public string errorMessage;
        public int Setting;
        public IntColumn FirstTable;
        public IntColumn SecondTable;
        public IntColumn IndexTable;
        public System.Collections.BitArray PrimaryFlags;
        public System.Collections.BitArray ExtendedFlags;
        public int FirstValue;
        public int SecondValue;
        public bool FirstOption;
        public bool SecondOption;
        public bool ThirdOption;
        public bool FourthOption;
        public int Parameter;
        public int SecondParameter;
        public bool AlternativeMode;
        public bool Switch;
        public int ThirdParameter;
        public double Factor;
        public bool FirstFlag;
        public bool SecondFlag;
        /// <summary>
        /// A runner over the many-sheets engine (manySheets) or the single-sheet one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CalculationRunner(bool manySheets) {
            if (manySheets) {
                this.engine = new ManySheetsEngine();
            } else {
                this.engine = new SingleSheetEngine();
            }
            this.AlternativeMode = manySheets;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Execute() {
            this.engine.gclass121_11 = this.FirstTable;
            this.engine.gclass121_12 = this.SecondTable;
            this.engine.gclass121_13 = this.IndexTable;
            this.engine.bitArray_2 = this.PrimaryFlags;
            this.engine.bitArray_3 = this.ExtendedFlags;
            this.engine.int_7 = this.Setting;
            this.engine.method_89(this.Parameter);
            this.engine.int_8 = this.SecondParameter;
            this.engine.method_93(this.Switch);
            this.engine.int_9 = this.ThirdParameter;
            this.engine.method_95(this.Factor);
            this.engine.bool_6 = this.FirstFlag;
            this.engine.bool_7 = this.SecondFlag;
            // double_2 is reset to zero before each run so nothing carries over from an earlier
            // one.
            this.engine.double_2 = 0.0;
            this.engine.SetCalcData(this.method_1());
            try {
                this.engine.method_87(this.FirstValue, this.SecondValue, this.ThirdOption, this.FourthOption, this.FirstOption, this.SecondOption);
            } catch (System.Exception ex) {
                this.errorMessage = ex.Message;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Run() {
            this.errorMessage = null;
            this.Execute();
            // errorMessage is cleared before each run, so only a failure in this run throws.
            if (!string.IsNullOrEmpty(this.errorMessage)) {
                throw new System.Exception(this.errorMessage);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PatternList GetResult() {
            return this.engine.method_183();
        }
    }
}
}
