using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;
using Sharpnest;

namespace Fentavan
{
    /// <summary>
    /// Base of the layout calculator (LayoutCalculator): the parts to lay (parts), the sheet
    /// size (sheetLength, sheetWidth), the layout settings as get/set pairs, the parts' size tables, the
    /// resulting patterns (GetPatterns) and the marking of the parts a pattern lays.
    /// </summary>
    [ComVisible(false)]
    public abstract class LayoutCalculatorBase : CalcStepBase
    {
        public PartRect[] parts = new PartRect[0];

        /// <summary>Sheet length.</summary>
        public int sheetLength;

        /// <summary>Sheet width.</summary>
        public int sheetWidth;

        /// <summary>Smallest rest kept between parts and the sheet edge.</summary>
        public int minimumRest;

        public bool bool_9;

        /// <summary>The patterns of the last calculation.</summary>
        public PatternList patterns;

        protected IntColumn partLengths = new IntColumn();

        protected IntColumn partWidths = new IntColumn();

        protected IntColumn partIds = new IntColumn();

        private PatternMeasurer sizeCalculator;

        private int maxCutLevel;

        private bool layoutMinimization;

        private bool minimizeSheetRotation;

        private bool firstOption;

        private int stripSetting;

        private bool secondOption;

        private bool horizontalOrientation;

        private bool verticalOrientation;

        private int maxLayoutSize;

        private double fillRatio;

        private bool wasteControl;

        /// <summary>Calculates the layout; false when there was nothing to lay.</summary>
        protected abstract bool CalculateLayout();

        /// <summary>Prepares the calculation.</summary>
        protected abstract void PrepareCalculation();

        /// <summary>Clears the result of the last calculation.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ClearResult()
        {
            this.patterns = null;
        }

        /// <summary>Puts every part back to unplaced.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetParts()
        {
            foreach (PartRect part in this.parts)
            {
                part.Reset();
            }
        }

        /// <summary>Whether the part is still to be laid.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsPartUnplaced(int index)
        {
            return !this.parts[index].placed;
        }

        /// <summary>Runs the calculation.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Calculate()
        {
            this.PrepareCalculation();
            return this.CalculateLayout();
        }

        /// <summary>Number of parts still to be laid.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CountUnplacedParts()
        {
            int count = 0;
            for (int i = 0; i < this.parts.Length; i++)
            {
                if (this.IsPartUnplaced(i))
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>Marks the parts of a part tree as laid (or no longer laid).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MarkPart(SamePart part, bool placed)
        {
            if (part == null)
            {
                return;
            }
            if (!part.IsLeaf())
            {
                int index = part.GetIndex();
                if (index >= 0 && index < this.parts.Length)
                {
                    this.parts[index].placed = placed;
                }
            }
            this.MarkPart(part.GetChild(), placed);
            this.MarkPart(part.GetSameLengthPart(), placed);
        }

        /// <summary>Marks the parts of a pattern and the patterns below it.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MarkPattern(CuttingPattern pattern, bool placed)
        {
            if (pattern == null)
            {
                return;
            }
            this.MarkPart(pattern.parts, placed);
            this.MarkPattern(pattern.GetCross(), placed);
            this.MarkPattern(pattern.GetNext(), placed);
        }

        /// <summary>Marks the parts of every pattern of a layout.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MarkLayout(PatternList layout, bool placed)
        {
            if (layout == null)
            {
                return;
            }
            for (int i = 0; i < layout.GetCount(); i++)
            {
                this.MarkPattern(layout.GetItem(i), placed);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMaxCutLevel() => this.maxCutLevel;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMaxCutLevel(int value) => this.maxCutLevel = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetLayoutMinimization() => this.layoutMinimization;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LayoutMinimization(bool value) => this.layoutMinimization = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetMinimizeSheetRotation() => this.minimizeSheetRotation;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMinimizeSheetRotation(bool value) => this.minimizeSheetRotation = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetFirstOption() => this.firstOption;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetFirstOption(bool value) => this.firstOption = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetStripSetting() => this.stripSetting;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetStripSetting(int value) => this.stripSetting = value;

        /// <summary>Whether the layout is cut across first (the calculator then takes its alternative search).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsVerticalOnly() => this.verticalOrientation && !this.horizontalOrientation;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSecondOption() => this.secondOption;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSecondOption(bool value) => this.secondOption = value;

        /// <summary>Whether both cut directions may be tried.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsBothOrientations() => this.horizontalOrientation && this.verticalOrientation;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsHorizontalOrientation(bool value) => this.horizontalOrientation = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsVritiacalOrientation(bool value) => this.verticalOrientation = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMaxLayoutSize() => this.maxLayoutSize;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetmaxLayoutSize(int value) => this.maxLayoutSize = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetFillRatio() => this.fillRatio;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetFillRatio(double value) => this.fillRatio = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetWasteControl() => this.wasteControl;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetWasteControl(bool value) => this.wasteControl = value;

        /// <summary>The part size calculator the layouts are measured with.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PatternMeasurer GetMeasurer()
        {
            if (this.sizeCalculator == null)
            {
                this.sizeCalculator = new PatternMeasurer();
            }
            return this.sizeCalculator;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PatternList GetPatterns()
        {
            return this.patterns;
        }
    }
}
