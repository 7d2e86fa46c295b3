/*
 * Wraps a LayoutCalculator to run a nesting calculation and to mark or release patterns and parts
 * on it. Each calculation first clears the previous result, then sets sheet length and width, the
 * strip setting and two options, shares this object's calc data so progress goes to the same
 * place, and runs the layout. Marking calls are forwarded to the same calculator, so they affect
 * which parts the next calculation treats as unplaced.
 */
using Fentavan.DataCutting;
using Sharpnest;
namespace Fentavan {
[System.Runtime.InteropServices.ComVisible(false)]
public sealed class NestCalculator : CalcStepBase {
    private LayoutCalculator calculator;
    /// <summary>
    /// A nest calculator with its own layout calculator.
    /// </summary>
    public NestCalculator() {
        this.calculator = new LayoutCalculator();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private bool Calculate(int firstValue, int secondValue, int thirdValue, bool firstOption, bool secondOption) {
        this.calculator.ClearResult();
        this.calculator.sheetWidth = secondValue;
        this.calculator.sheetLength = firstValue;
        this.calculator.SetStripSetting(thirdValue);
        this.calculator.SetFirstOption(firstOption);
        this.calculator.SetSecondOption(secondOption);
        this.calculator.SetCalcData(this.GetCalcData());
        // A run that succeeds but yields no patterns still counts as failure.
        if (this.calculator.Calculate()) {
            return this.calculator.GetPatterns().GetCount() > 0;
        }
        return false;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool TryCalculate(int int_0, int int_1, int int_2, bool bool_0, bool bool_1) {
        // int_0 is the sheet length, int_1 the sheet width and int_2 the strip setting.
        return this.Calculate(int_0, int_1, int_2, bool_0, bool_1);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void MarkPattern(CuttingPattern gclass139_0, bool bool_0) {
        this.calculator.MarkPattern(gclass139_0, bool_0);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void MarkPart(SamePart gclass137_0, bool bool_0) {
        this.calculator.MarkPart(gclass137_0, bool_0);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void MarkPatterns(PatternList gclass140_0, bool bool_0) {
        // Every pattern in the list is marked in order with the same flag.
        for (int index = 0; index < gclass140_0.GetCount(); index++) {
            this.calculator.MarkPattern(gclass140_0.GetItem(index), bool_0);
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void ReleaseFrom(PatternList gclass140_0, int int_0) {
        // A start index at or past the count leaves the list and all marks unchanged. For example,
        // with 5 patterns and int_0 = 2, patterns 2, 3 and 4 are unmarked and the count becomes 2.
        if (int_0 < gclass140_0.GetCount()) {
            for (int index = int_0; index < gclass140_0.GetCount(); index++) {
                this.calculator.MarkPattern(gclass140_0.GetItem(index), false);
            }
            // Entries from the start index onward are first handed to the calculator, then passed
            // to SetCount with the same index.
            gclass140_0.SetCount(int_0);
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public LayoutCalculatorBase GetCalculator() {
        return this.calculator;
    }
}
}
