/*
 * Runs one layout calculation over the parts not yet placed and stores the resulting pattern list.
 * CalculateLayout calls RunCalculation, which first has PrepareParts rebuild three parallel
 * columns (lengths, widths, ids) and two flag bit arrays; if no part is unplaced, the result is
 * null and CalculateLayout returns false. Otherwise ConfigureRunner copies those tables and the
 * calculator's settings into the CalculationRunner, which feeds them to its engine and runs it
 * synchronously. PrepareCalculation must have run first, since it is the only place the runner is
 * created.
 */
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
        // An empty part set ends the preparation here, before any table or flag array is resized
        // or replaced.
        int partCount = this.CountUnplacedParts();
        if (partCount == 0) {
            return false;
        }
        // length is the count of all parts, placed or not, so both bit arrays are indexed by part
        // index rather than by row.
        int length = this.parts.Length;
        // Each unplaced part gets two rows, one as given and one turned. For example, with three
        // parts where part 1 is placed, partCount is 2 and there are 4 rows: rows 0 and 1 hold
        // parts 0 and 2 with ids 0 and 2, rows 2 and 3 hold them turned with ids -1 and -3.
        this.partLengths.SetSize(partCount * 2);
        partWidths.SetSize(partLengths.GetSize());
        this.partIds.SetSize(this.partLengths.GetSize());
        this.primaryFlags = new System.Collections.BitArray(length, false);
        this.extendedFlags = new System.Collections.BitArray(length * 2, false);
        int row = 0;
        for (int index = 0; index < this.parts.Length; index++) {
            if (!this.IsPartUnplaced(index)) {
                continue;
            }
            PartRect part = this.parts[index];
            // The part's width goes into the length column and its height into the width column;
            // the second pass swaps them.
            this.partLengths.Set(row, part.width);
            this.partWidths.Set(row, part.height);
            this.partIds.Set(row, index);
            // primaryFlags is set only in this first pass, so it describes each part by its index,
            // not each row.
            this.primaryFlags[index] = part.IsMarked();
            this.extendedFlags[index] = part.belowMinArea;
            row++;
        }
        // This pass must follow the first, because row keeps counting on from where the first pass
        // stopped.
        for (int index = 0; index < this.parts.Length; index++) {
            if (!this.IsPartUnplaced(index)) {
                continue;
            }
            PartRect part = this.parts[index];
            this.partLengths.Set(row, part.height);
            this.partWidths.Set(row, part.width);
            // Turned copies use the second half of extendedFlags, at length + index, so they never
            // overwrite the first-pass flags.
            this.extendedFlags[length + index] = part.belowMinArea;
            // The id -1 - index keeps turned rows negative even for part 0, whose turned id is -1;
            // the part index is recovered as -1 - id.
            this.partIds.Set(row, -1 - index);
            row++;
        }
        // When AllBitsEqual returns true for the extended flags, they are cleared to null, and that
        // null reaches the solver.
        if (FentavanMathHelper.AllBitsEqual(this.extendedFlags)) {
            this.extendedFlags = null;
        }
        return true;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override void PrepareCalculation() {
        // The runner and the matching optimizer are both chosen by the same IsVerticalOnly mode.
        this.runner = new CalculationRunner(this.IsVerticalOnly());
        if (this.IsVerticalOnly()) {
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
        target.ThirdOption = this.GetLayoutMinimization();
        target.FourthOption = this.GetMinimizeSheetRotation();
        target.Setting = this.minimumRest;
        target.SecondTable = partWidths;
        target.FirstTable = partLengths;
        target.IndexTable = partIds;
        target.PrimaryFlags = this.primaryFlags;
        target.ExtendedFlags = this.extendedFlags;
        target.Parameter = this.GetMaxCutLevel();
        target.SecondParameter = this.GetStripSetting();
        target.AlternativeMode = this.IsVerticalOnly();
        target.Switch = this.IsBothOrientations();
        target.ThirdParameter = this.GetMaxLayoutSize();
        target.Factor = this.GetFillRatio();
        target.FirstFlag = this.GetWasteControl();
        target.SecondFlag = this.bool_9;
        target.SetCalcData(this.GetCalcData());
        // Run works on the calling thread, and an engine failure comes out of it as an exception,
        // which then passes up through RunCalculation and CalculateLayout.
        target.Run();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private PatternList RunCalculation(int firstValue, int secondValue, bool firstOption, bool secondOption) {
        // The tables are rebuilt on every call, so parts marked by an earlier layout drop out of
        // this one.
        if (this.PrepareParts()) {
            this.ConfigureRunner(this.runner, firstValue, secondValue, firstOption, secondOption);
            return this.runner.GetResult();
        }
        return null;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override bool CalculateLayout() {
        // Sheet length goes in as FirstValue and sheet width as SecondValue, which become the
        // first two arguments of the engine's Calculate.
        this.patterns = this.RunCalculation(this.sheetLength, this.sheetWidth, this.GetFirstOption(), this.GetSecondOption());
        if (this.patterns == null) {
            return false;
        }
        // The new patterns are marked with true once the result is non-null.
        this.MarkLayout(this.GetPatterns(), true);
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
            this.engine.partLengths = this.FirstTable;
            this.engine.partWidths = this.SecondTable;
            this.engine.partIds = this.IndexTable;
            this.engine.canRotate = this.PrimaryFlags;
            this.engine.hardToFit = this.ExtendedFlags;
            this.engine.minimumRest = this.Setting;
            this.engine.SetSearchDepth(this.Parameter);
            this.engine.maxSheetCount = this.SecondParameter;
            this.engine.SetExtendedMode(this.Switch);
            this.engine.maxPatternCopies = this.ThirdParameter;
            this.engine.SetFillRatio(this.Factor);
            this.engine.includeLastSheet = this.FirstFlag;
            this.engine.bool_7 = this.SecondFlag;
            // minSheetFill is reset to zero before each run so nothing carries over from an earlier
            // one.
            this.engine.minSheetFill = 0.0;
            this.engine.SetCalcData(this.GetCalcData());
            try {
                // The two options read from the calculator's own settings (ThirdOption,
                // FourthOption) are passed before the two options given by the caller
                // (FirstOption, SecondOption).
                this.engine.Calculate(this.FirstValue, this.SecondValue, this.ThirdOption, this.FourthOption, this.FirstOption, this.SecondOption);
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
            // Returns whatever the engine holds from its last calculation; it is only fresh after
            // a Run.
            return this.engine.GetResult();
        }
    }
}
}
