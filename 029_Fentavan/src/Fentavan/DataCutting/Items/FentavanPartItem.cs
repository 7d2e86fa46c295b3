/*
 * Holds one group of cut parts: a FentavanPart whose own width and height follow the parts it
 * holds, plus a list of FentavanActivePart items and the index of one bound part. Parts enter
 * through CreateActivePart, which adds to the list and may enlarge the group size. ClearParts
 * empties the list and the size, while ResetParts keeps the parts but clears their state. The
 * queries walk the list by index to find the widest part, sum areas or amounts and count active
 * parts. Nested comparers order parts by number, area, width or amount per area, and SortByArea
 * applies one of them to the list.
 */
using System;

using System.Collections.Generic;

using System.Xml.Serialization;





namespace Fentavan.DataCutting.Items
{
    /// <summary>
	/// 分组
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
    [System.Reflection.DefaultMember("Item")]
    public sealed partial class FentavanPartItem : FentavanPart
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override FentavanPart InitialSize()
        {
            // Returns a new empty group of 0 by 0 with no parts and no bound part, the same state
            // the constructor sets up.
            return new FentavanPartItem(0.0, 0.0);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FentavanPartItem(double width, double height) : base(width, height)
        {
            // The list starts empty and -1 marks that no part is bound, the same value ClearParts
            // restores.
            this.remainingItems = new FentavanRemainingItemList();
            this.boundPartIndex = -1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ResetParts()
        {
            for (int index = 0; index < this.remainingItems.GetPartCount(); index++)
            {
                // Each part stays in the list and the group size is left alone. Only the active
                // flag, description and amount are cleared, so GetActiveAmount and
                // GetActivePartCount both return 0 afterwards.
                FentavanActivePart activePartById = this.GetActivePartById(index);
                activePartById.SetActive(false);
                activePartById.SetDescription(string.Empty);
                activePartById.SetAmount(0.0);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ClearParts()
        {
            // -1 means no part is bound, matching the -1 that FindWidestPart returns when nothing
            // qualifies. The group size is then reset to zero, because the size only grows as
            // parts are added.
            this.boundPartIndex = -1;
            this.remainingItems.ClearRemainingItem();
            this.SetPartWidthReduceSawWidth(0.0);
            this.SetPartHeightReduceSawWidth(0.0);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FentavanActivePart CreateActivePart(double width, double height)
        {
            // The default name is the part's index in the group before it is added, so the first
            // part gets "0", the next "1", and so on. Names can repeat after ClearParts clears the
            // group.
            return this.CreateActivePart(width, height, false, 0, this.remainingItems.GetPartCount().ToString());
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FentavanActivePart CreateActivePart(double width, double height, bool active, int number, string name)
        {
            FentavanActivePart fentavanActivePart = new FentavanActivePart(width, height, number, name);
            fentavanActivePart.SetActive(active);
            this.remainingItems.AddPartToRemainingItem(fentavanActivePart);
            // Width and height are checked separately, and each is set only when the new part
            // exceeds the value reported now. The group can therefore take its width from one part
            // and its height from another.
            if (this.GetPartWidth() < width)
            {
                this.SetPartWidthReduceSawWidth(width);
            }
            if (this.GetPartHeight() < height)
            {
                this.SetPartHeightReduceSawWidth(height);
            }
            return fentavanActivePart;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SortByArea(bool reverse)
        {
            // With reverse false the largest area comes first, ties go to the wider part and then
            // to the higher number. With reverse true the whole order flips.
            this.remainingItems.Sort(new FentavanPartItem.AreaWidthNumberComparer(reverse));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void SetPartWidthAndHeightRotate()
        {
            // The group is rotated first, then every part in the list, so one call turns both the
            // group and the parts it holds.
            base.SetPartWidthAndHeightRotate();
            for (int index = 0; index < this.remainingItems.GetPartCount(); index++)
            {
                this.remainingItems.GetParts(index).SetPartWidthAndHeightRotate();
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int FindWidestPart(bool onlyActive)
        {
            // Starting at 0 means a part of width 0 or less never qualifies, and the strict >
            // keeps the first of equal widths. Example: widths 3, 5, 5, all active, give index 1.
            // With onlyActive true and no active part, the result stays -1.
            double maxWidth = 0.0;
            int result = -1;
            for (int index = 0; index < this.remainingItems.GetPartCount(); index++)
            {
                FentavanActivePart activePartById = this.GetActivePartById(index);
                if ((activePartById.IsActive() || !onlyActive) && activePartById.GetPartWidth() > maxWidth)
                {
                    maxWidth = activePartById.GetPartWidth();
                    result = index;
                }
            }
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetBoundPartIndex()
        {
            return this.boundPartIndex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitPartBind(int index)
        {
            // The index is stored first, then the part at that index goes to the InitPartBind
            // overload that takes a part. GetBoundPartIndex returns this index until ClearParts
            // sets it back to -1.
            this.boundPartIndex = index;
            this.InitPartBind(this.remainingItems.GetParts(this.boundPartIndex));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FentavanActivePart GetActivePartById(int index)
        {
            // The cast assumes every item in the list is a FentavanActivePart, as CreateActivePart
            // adds. Any other kind of part throws InvalidCastException.
            return (FentavanActivePart)this.remainingItems.GetParts(index);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetPartAreaSum()
        {
            double areaSum = 0.0;
            for (int index = 0; index < this.remainingItems.GetPartCount(); index++)
            {
                // Inactive parts are counted here, unlike in GetActiveAmount.
                areaSum += this.remainingItems.GetParts(index).GetArea();
            }
            return areaSum;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetActiveAmount()
        {
            double sum = 0.0;
            // Inactive parts add nothing, so an empty group or one with no active parts gives 0.
            // The cast has the same limit as GetActivePartById.
            for (int index = 0; index < this.GetPartCount(); index++)
            {
                FentavanActivePart fentavanActivePart = (FentavanActivePart)this.remainingItems.GetParts(index);
                if (fentavanActivePart.IsActive())
                {
                    sum += fentavanActivePart.GetAmount();
                }
            }
            return sum;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetPartCount()
        {
            return this.remainingItems.GetPartCount();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetActivePartCount()
        {
            int activeCount = 0;
            // IsActive is called on the base part type here, so this count needs no cast, unlike
            // GetActiveAmount.
            for (int index = 0; index < this.GetPartCount(); index++)
            {
                if (this.remainingItems.GetParts(index).IsActive())
                {
                    activeCount++;
                }
            }
            return activeCount;
        }

        /// <summary>
        /// Index into remainingItems set by InitPartBind, or -1 while no part is bound.
        /// </summary>
        private int boundPartIndex;

        /// <summary>
        /// Parts of this group, kept in the order they were added until SortByArea reorders them.
        /// </summary>
        private FentavanRemainingItemList remainingItems;
        /// <summary>
        /// Both arguments are cast to FentavanActivePart, so any other part type throws
        /// InvalidCastException. The same holds for the other two comparers.
        /// </summary>
        private sealed class UsageRatioComparer : IComparer<FentavanPart>
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int Compare(FentavanPart x, FentavanPart y)
            {
                FentavanActivePart fentavanActivePart = (FentavanActivePart)x;
                FentavanActivePart fentavanActivePart2 = (FentavanActivePart)y;
                // Parts with a higher number come first. Ties are broken by a higher ratio of
                // GetAmount to area, and then by GetDescription in descending order. A zero area gives
                // NaN or infinity in that ratio, and Math.Sign throws on NaN.
                int num = fentavanActivePart2.GetNumber() - fentavanActivePart.GetNumber();
                if (num == 0)
                {
                    double num2 = fentavanActivePart.GetAmount() / fentavanActivePart.GetArea();
                    num = Math.Sign(fentavanActivePart2.GetAmount() / fentavanActivePart2.GetArea() - num2);
                    if (num == 0)
                    {
                        num = fentavanActivePart2.GetDescription().CompareTo(fentavanActivePart.GetDescription());
                    }
                }
                return num;
            }
        }
        private sealed class NumberAreaWidthComparer : IComparer<FentavanPart>
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int Compare(FentavanPart x, FentavanPart y)
            {
                FentavanActivePart fentavanActivePart = (FentavanActivePart)x;
                FentavanActivePart fentavanActivePart2 = (FentavanActivePart)y;
                // A higher number comes first. Equal numbers put the larger width times height
                // first, then the wider part. Example: numbers 2 and 5 give 5 before 2, or 2
                // before 5 when Reverse is true.
                int num = fentavanActivePart2.GetNumber() - fentavanActivePart.GetNumber();
                if (num == 0)
                {
                    double num2 = fentavanActivePart.GetPartWidth() * fentavanActivePart.GetPartHeight();
                    num = Math.Sign(fentavanActivePart2.GetPartWidth() * fentavanActivePart2.GetPartHeight() - num2);
                    if (num == 0)
                    {
                        num = Math.Sign(fentavanActivePart2.GetPartWidth() - fentavanActivePart.GetPartWidth());
                    }
                }
                if (this.Reverse)
                {
                    num = -num;
                }
                return num;
            }

            /// <summary>
            /// Reverse is set directly because the class has no constructor, so it stays false
            /// unless it is assigned.
            /// </summary>
            public bool Reverse;
        }
        private sealed partial class AreaWidthNumberComparer : IComparer<FentavanPart>
        {
            public AreaWidthNumberComparer(bool reverse)
            {
                this.Reverse = reverse;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int Compare(FentavanPart x, FentavanPart y)
            {
                FentavanActivePart fentavanActivePart = (FentavanActivePart)x;
                FentavanActivePart fentavanActivePart2 = (FentavanActivePart)y;
                double num2 = fentavanActivePart.GetPartWidth() * fentavanActivePart.GetPartHeight();
                // Example: x is 2x3 with area 6 and y is 4x2 with area 8. Math.Sign(8 - 6) = 1
                // places x after y, so the larger area leads. Equal areas such as 2x4 and 4x2 fall
                // through to width, and the 4-wide part comes first.
                int num = Math.Sign(fentavanActivePart2.GetPartWidth() * fentavanActivePart2.GetPartHeight() - num2);
                if (num == 0)
                {
                    num = Math.Sign(fentavanActivePart2.GetPartWidth() - fentavanActivePart.GetPartWidth());
                    if (num == 0)
                    {
                        // Number is the last key, with the higher number first. The int difference
                        // already orders the pair, so no Math.Sign is needed.
                        num = fentavanActivePart2.GetNumber() - fentavanActivePart.GetNumber();
                    }
                }
                // Applied after all three keys, so Reverse flips area, width and number together.
                if (this.Reverse)
                {
                    num = -num;
                }
                return num;
            }

            public bool Reverse;
        }
    }
}
