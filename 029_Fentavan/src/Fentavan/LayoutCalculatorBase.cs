using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;
using Sharpnest;

namespace Fentavan
{
    /// <summary>
    /// Base of the layout calculator (LayoutCalculator): the parts to lay (gclass74_0), the sheet
    /// size (int_0, int_1), the layout settings as get/set pairs, the parts' size tables, the
    /// resulting patterns (method_44) and the marking of the parts a pattern lays.
    /// </summary>
    [ComVisible(false)]
    public abstract class LayoutCalculatorBase : CalcStepBase
    {
        public PartRect[] gclass74_0 = new PartRect[0];

        /// <summary>Sheet length.</summary>
        public int int_0;

        /// <summary>Sheet width.</summary>
        public int int_1;

        /// <summary>Smallest rest kept between parts and the sheet edge.</summary>
        public int int_2;

        public bool bool_9;

        /// <summary>The patterns of the last calculation.</summary>
        public PatternList gclass140_0;

        protected IntColumn gclass121_1 = new IntColumn();

        protected IntColumn gclass121_2 = new IntColumn();

        protected IntColumn gclass121_3 = new IntColumn();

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
        protected abstract bool vmethod_1();

        /// <summary>Prepares the calculation.</summary>
        protected abstract void vmethod_2();

        /// <summary>Clears the result of the last calculation.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void vmethod_3()
        {
            this.gclass140_0 = null;
        }

        /// <summary>Puts every part back to unplaced.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void method_8()
        {
            foreach (PartRect part in this.gclass74_0)
            {
                part.method_0();
            }
        }

        /// <summary>Whether the part is still to be laid.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool method_9(int index)
        {
            return !this.gclass74_0[index].bool_2;
        }

        /// <summary>Runs the calculation.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool method_10()
        {
            this.vmethod_2();
            return this.vmethod_1();
        }

        /// <summary>Number of parts still to be laid.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int method_12()
        {
            int count = 0;
            for (int i = 0; i < this.gclass74_0.Length; i++)
            {
                if (this.method_9(i))
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>Marks the parts of a part tree as laid (or no longer laid).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void method_15(SamePart part, bool placed)
        {
            if (part == null)
            {
                return;
            }
            if (!part.IsLeaf())
            {
                int index = part.GetIndex();
                if (index >= 0 && index < this.gclass74_0.Length)
                {
                    this.gclass74_0[index].bool_2 = placed;
                }
            }
            this.method_15(part.GetChild(), placed);
            this.method_15(part.GetSameLengthPart(), placed);
        }

        /// <summary>Marks the parts of a pattern and the patterns below it.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void method_16(CuttingPattern pattern, bool placed)
        {
            if (pattern == null)
            {
                return;
            }
            this.method_15(pattern.parts, placed);
            this.method_16(pattern.GetCross(), placed);
            this.method_16(pattern.GetNext(), placed);
        }

        /// <summary>Marks the parts of every pattern of a layout.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void method_18(PatternList layout, bool placed)
        {
            if (layout == null)
            {
                return;
            }
            for (int i = 0; i < layout.method_20(); i++)
            {
                this.method_16(layout.method_15(i), placed);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int method_21() => this.maxCutLevel;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMaxCutLevel(int value) => this.maxCutLevel = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool method_23() => this.layoutMinimization;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LayoutMinimization(bool value) => this.layoutMinimization = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool method_25() => this.minimizeSheetRotation;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMinimizeSheetRotation(bool value) => this.minimizeSheetRotation = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool method_27() => this.firstOption;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void method_28(bool value) => this.firstOption = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int method_29() => this.stripSetting;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void method_30(int value) => this.stripSetting = value;

        /// <summary>Whether the layout is cut across first (the calculator then takes its alternative search).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool method_31() => this.verticalOrientation && !this.horizontalOrientation;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool method_33() => this.secondOption;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void method_34(bool value) => this.secondOption = value;

        /// <summary>Whether both cut directions may be tried.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool method_35() => this.horizontalOrientation && this.verticalOrientation;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsHorizontalOrientation(bool value) => this.horizontalOrientation = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsVritiacalOrientation(bool value) => this.verticalOrientation = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int method_37() => this.maxLayoutSize;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetmaxLayoutSize(int value) => this.maxLayoutSize = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double method_39() => this.fillRatio;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void method_40(double value) => this.fillRatio = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool method_41() => this.wasteControl;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void method_42(bool value) => this.wasteControl = value;

        /// <summary>The part size calculator the layouts are measured with.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PatternMeasurer method_43()
        {
            if (this.sizeCalculator == null)
            {
                this.sizeCalculator = new PatternMeasurer();
            }
            return this.sizeCalculator;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PatternList method_44()
        {
            return this.gclass140_0;
        }
    }
}
