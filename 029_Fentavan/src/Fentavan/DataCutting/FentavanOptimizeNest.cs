/*
 * Validates a nesting job, runs a subclass's placement routine, then checks and tidies what it
 * produced. A caller first supplies the two lists through InitPartItem and InitRemainingItemList,
 * plus any settings, and then calls StartCalcNest. The active parts in the part item act as
 * boards, and currentBoard points at one of them. The remaining items are the RectanglePart pieces
 * that get placed on those boards. StartCalcNest runs the pre-checks, then the subclass hooks and
 * CalcNestData, then the overlap check, waste ratio, sorting, FinishLayout, the blocked-zone check
 * and layout ranges. Any failure stops the run with a false result and leaves its reason in
 * errorMessage.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting.Items;

namespace Fentavan.DataCutting
{
    /// <summary>
    /// Base for the nest steps; a subclass supplies CalcNestData and FinishLayout and can override
    /// the virtual checks and hooks that StartCalcNest calls in a fixed order.
    /// </summary>
    [ComVisible(false)]
    public abstract class FentavanOptimizeNest : CalcStepBase
    {
        /// <summary>
        /// Pieces to place; every entry is cast to RectanglePart by the checks below, so any other
        /// FentavanPart type there throws InvalidCastException.
        /// </summary>
        private FentavanRemainingItemList remainingItems;
        /// <summary>
        /// Source of the boards: its active parts are indexed by id from 0 to GetPartCount() - 1.
        /// </summary>
        private FentavanPartItem partItem;
        private FentavanNestSettings nestSettings;
        /// <summary>
        /// Held by reference from SetLayoutInfo; BuildLayoutRanges clears and refills this same
        /// list, so the caller's list sees the new ranges.
        /// </summary>
        private List<StockRange> layoutRanges;
        private double wasteRatio;

        /// <summary>
        /// Starts at double.MaxValue, so CheckCutLength cannot fail until SetMaxCutLength lowers
        /// it.
        /// </summary>
        private double maxCutLength;

        /// <summary>
        /// Index into the part item of the board in use; GetBestBoardSize changes currentBoard
        /// without updating this index.
        /// </summary>
        private int currentBoardIndex;

        /// <summary>
        /// Filled only when StartCalcNest reaches its end; early failures leave the previous value.
        /// </summary>
        private int placedPartCount;

        private bool completeMode;

        /// <summary>
        /// May be overwritten by CheckCutLength, which picks a cut direction when only one board
        /// side exceeds the maximum cut length.
        /// </summary>
        private OrientationEnum orientation;

        private bool extendedMode;

        private FentavanWastePartControlEnum wastePartControl;

        private double wasteSizeMin;

        private double spacing;

        private bool layoutMinimization;

        /// <summary>
        /// Margin used by IsEqual and by the overlap tests, where contact within this distance does
        /// not count as overlap.
        /// </summary>
        protected double tolerance;

        protected FentavanActivePart currentBoard;

        /// <summary>
        /// Reset to empty at the start of each StartCalcNest and set by the first check that fails.
        /// </summary>
        protected string errorMessage;

        protected int accuracy;

        /// <summary>
        /// When null, CheckBlockedZones passes without looking at any part.
        /// </summary>
        protected FentavanBlockedZoneList blockedZones;

        protected int auxCount;

        /// <summary>
        /// Nothing in this class assigns it; StartCalcNest subtracts whatever value a subclass left
        /// here (zero by default) from the item count.
        /// </summary>
        protected int unplacedPartCount;

        /// <summary>
        /// Cut generator for the finished layout, set by a subclass that has one (null otherwise).
        /// </summary>
        protected BoardOptimizer boardOptimizer;

        /// <summary>
        /// When true, the overlap and blocked-zone checks are skipped and CheckWasteSize tests only
        /// widths.
        /// </summary>
        public bool aIsLinear;

        public double CrossSection;

        public double SawWidth;

        public bool LinearAllowRotate;

        public bool LinearExactAngle;

        public bool MinimizeSheetRotation;

        public int maxLayoutSize;

        public int LinearMaxSizePerStock;

        public double LinearMaxSizePerStockThreshold;

        /// <summary>
        /// A nest with no message and no limit on the cut length (nothing sets one).
        /// </summary>
        protected FentavanOptimizeNest()
        {
            this.maxCutLength = double.MaxValue;
            this.errorMessage = string.Empty;
        }

        /// <summary>
        /// Does the actual placement; false or an exception makes StartCalcNest fail, and the
        /// subclass is expected to set errorMessage on false.
        /// </summary>
        protected abstract bool CalcNestData();

        /// <summary>
        /// Called after the pieces are sorted placed-first by stock, Y and X, so it sees them in
        /// that order.
        /// </summary>
        protected abstract void FinishLayout();

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool IsEqual(double value1, double value2)
        {
            // Delegates the comparison to FentavanMathHelper.AreClose with this instance's
            // tolerance.
            return FentavanMathHelper.AreClose(value1, value2, this.tolerance);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected int GetCurrentBoardIndex()
        {
            return this.currentBoardIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void CalcWasteRatio()
        {
            // A total of 1.0 is the fallback when there are no active parts and no current board,
            // so the ratio then becomes 1 - usedArea.
            double totalArea = 1.0;
            if (this.GetPartItem().GetActivePartCount() != 0)
            {
                totalArea = this.GetPartItem().GetPartAreaSum();
            }
            else if (this.currentBoard != null)
            {
                totalArea = this.currentBoard.GetArea();
            }
            // Example: part area sum 200 and active amount 150 give 1 - 150/200 = 0.25.
            double usedArea = this.GetPartItem().GetActiveAmount();
            this.wasteRatio = 1.0 - usedArea / totalArea;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool CheckPart()
        {
            // Without either list nothing can be checked, so the run fails; no message is set in
            // that case.
            if (this.GetPartItem() == null || this.GetRemainingItems() == null)
            {
                return false;
            }
            // Each board needs positive width and height; the first failing index is formatted
            // into the message, and both sides use the same format.
            for (int i = 0; i < this.GetPartItem().GetPartCount(); i++)
            {
                if (this.GetPartItem().GetActivePartById(i).GetPartWidth() <= 0.0)
                {
                    this.errorMessage = string.Format(Lang.HattatA(10510), i);
                    return false;
                }
                if (this.GetPartItem().GetActivePartById(i).GetPartHeight() <= 0.0)
                {
                    this.errorMessage = string.Format(Lang.HattatA(10510), i);
                    return false;
                }
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void GetBestBoardSize()
        {
            // Keeps the widest board; the strict > keeps the first of equal widths, so widths 100,
            // 250, 250 pick index 1. If no width is above 0, currentBoard keeps its old value,
            // which may be null.
            double maxWidth = 0.0;
            for (int i = 0; i < this.partItem.GetPartCount(); i++)
            {
                if (this.partItem.GetActivePartById(i).GetPartWidth() > maxWidth)
                {
                    this.currentBoard = this.partItem.GetActivePartById(i);
                    maxWidth = this.currentBoard.GetPartWidth();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void PrepareBoard()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SelectFirstBoard()
        {
            // Takes index 0 directly, without InitPartBind, unlike BindBoard.
            this.currentBoardIndex = 0;
            this.currentBoard = this.partItem.GetActivePartById(this.currentBoardIndex);
            this.PrepareBoard();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void BindBoard(int boardIndex)
        {
            // The part item decides which index is bound, so currentBoardIndex is read back from
            // GetBoundPartIndex and may differ from boardIndex.
            this.partItem.InitPartBind(boardIndex);
            this.currentBoardIndex = this.partItem.GetBoundPartIndex();
            this.currentBoard = this.partItem.GetActivePartById(this.currentBoardIndex);
            // Subclass hook runs after currentBoard is set, so it can read the new board.
            this.PrepareBoard();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool SelectNextBoard()
        {
            this.currentBoardIndex++;
            // Past the last board, currentBoard becomes null and false tells the caller to stop;
            // later calls keep incrementing the index.
            if (this.currentBoardIndex >= this.partItem.GetPartCount())
            {
                this.currentBoard = null;
                return false;
            }
            this.BindBoard(this.currentBoardIndex);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool IsOrientationFlexible()
        {
            // Default is a fixed orientation; when a subclass returns true, CheckCutLength may
            // choose the cut direction instead of failing.
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void BeforeCalc()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void AfterCalc()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SwapCoordinates(FentavanRemainingItemList items)
        {
            if (items == null)
            {
                return;
            }
            for (int i = 0; i < items.GetPartCount(); i++)
            {
                FentavanPart part = items.GetParts(i);
                // temp keeps the old X (then the old width) before its setter overwrites it. The
                // values go through the TrimLeft, TrimTop and ReduceSawWidth setters, so what ends
                // up stored depends on those setters.
                double temp = part.GetPartX();
                part.SetPartXPlusTrimLeft(part.GetPartY());
                part.SetPartYPlusTrimTop(temp);
                temp = part.GetPartWidth();
                part.SetPartWidthReduceSawWidth(part.GetPartHeight());
                part.SetPartHeightReduceSawWidth(temp);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RotateAll()
        {
            // Placed pieces are swapped first, then the part item rotates its own widths and
            // heights, so both sides of the layout turn together.
            this.SwapCoordinates(this.GetRemainingItems());
            this.GetPartItem().SetPartWidthAndHeightRotate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool CheckPartsFitWidth(double width, string boardName)
        {
            for (int i = 0; i < this.GetRemainingItems().GetPartCount(); i++)
            {
                RectanglePart part = (RectanglePart)this.GetRemainingItems().GetParts(i);
                bool tooLarge;
                // A rotatable piece is too large only if both sides exceed the width. With width
                // 100, a rotatable 120×80 piece fits, while a fixed 120×80 piece fails.
                if (part.CanRotate())
                {
                    tooLarge = part.GetPartWidth() > width && part.GetPartHeight() > width;
                }
                else
                {
                    tooLarge = part.GetPartWidth() > width;
                }
                if (tooLarge)
                {
                    this.errorMessage = string.Format(Lang.HattatA(10588), part.GetPartId(), boardName);
                    return false;
                }
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool CheckPartsFitBoard()
        {
            // Uses the board chosen by GetBestBoardSize; StartCalcNest calls this only in complete
            // mode.
            return this.CheckPartsFitWidth(this.GetCurrentBoard().GetPartWidth(), Lang.HattatA(10650));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckWasteSize()
        {
            // Yes skips the check entirely, and any value other than No makes the loop skip every
            // piece. So only No actually tests sizes.
            if (this.GetWastePartControl() == FentavanWastePartControlEnum.Yes)
            {
                return true;
            }
            for (int i = 0; i < this.GetRemainingItems().GetPartCount(); i++)
            {
                RectanglePart part = (RectanglePart)this.GetRemainingItems().GetParts(i);
                if (this.GetWastePartControl() != FentavanWastePartControlEnum.No)
                {
                    continue;
                }
                if (part.GetPartWidth() < this.GetWasteSizeMin())
                {
                    string text;
                    // Pieces without an id are named by their list index in the message; only an
                    // exactly empty id is replaced.
                    if (part.GetPartId() == string.Empty)
                    {
                        text = i.ToString();
                    }
                    else
                    {
                        text = part.GetPartId();
                    }
                    this.errorMessage = string.Format(Lang.HattatA(10718), text, part.GetPartWidth(), this.GetWasteSizeMin());
                    return false;
                }
                // Heights are tested only for non-linear nests, since a linear piece is judged by
                // its width alone.
                if (!this.aIsLinear && part.GetPartHeight() < this.GetWasteSizeMin())
                {
                    string text2;
                    if (part.GetPartId() == string.Empty)
                    {
                        text2 = i.ToString();
                    }
                    else
                    {
                        text2 = part.GetPartId();
                    }
                    this.errorMessage = string.Format(Lang.HattatA(10832), text2, part.GetPartHeight(), this.GetWasteSizeMin());
                    return false;
                }
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool CheckPartsFitLength(double length)
        {
            for (int i = 0; i < this.GetRemainingItems().GetPartCount(); i++)
            {
                RectanglePart part = (RectanglePart)this.GetRemainingItems().GetParts(i);
                // Either side longer than the limit fails, whether or not the piece may rotate.
                if (part.GetPartWidth() > length || part.GetPartHeight() > length)
                {
                    string text;
                    if (part.GetPartId() == string.Empty)
                    {
                        text = i.ToString();
                    }
                    else
                    {
                        text = part.GetPartId();
                    }
                    this.errorMessage = string.Format(Lang.HattatA(10954), text);
                    return false;
                }
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool CheckCutLength()
        {
            // Example with the limit at 2000: a flexible 2500×1800 board gets VerticalCut, a
            // 1800×2500 board gets HorizontalCut, and 2500×2500 fails.
            bool tooShortForWidth = this.GetMaxCutLength() < this.GetCurrentBoard().GetPartWidth();
            if (this.IsOrientationFlexible())
            {
                // If neither side is too long, the flexible path returns true and leaves the
                // orientation unchanged. It never calls CheckPartsFitLength.
                if (this.GetMaxCutLength() < this.GetCurrentBoard().GetPartHeight())
                {
                    if (tooShortForWidth)
                    {
                        this.errorMessage = Lang.HattatA(11044);
                        return false;
                    }
                    this.SetOrientation(OrientationEnum.HorizontalCut);
                    return true;
                }
                if (tooShortForWidth)
                {
                    this.SetOrientation(OrientationEnum.VerticalCut);
                }
                return true;
            }
            // A fixed orientation cannot avoid a board wider than the cut limit. If the board
            // fits, each piece must also fit within the limit.
            if (tooShortForWidth)
            {
                this.errorMessage = Lang.HattatA(11162);
                return false;
            }
            return this.CheckPartsFitLength(this.GetMaxCutLength());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool PartsOverlap(int first, int second)
        {
            RectanglePart firstPart = (RectanglePart)this.GetRemainingItems().GetParts(first);
            RectanglePart secondPart = (RectanglePart)this.GetRemainingItems().GetParts(second);
            // Unplaced pieces, or pieces on different stock indexes, never overlap.
            if (!firstPart.IsPlaced() || !secondPart.IsPlaced() || firstPart.GetStockIndex() != secondPart.GetStockIndex())
            {
                return false;
            }
            // Both axes need a strict overlap larger than tolerance. Example with tolerance 0.1:
            // first at X 0 width 100, second at X 99.95; the first's right edge 100 is not >
            // 100.05, so there is no overlap.
            if (firstPart.GetPartX() + this.tolerance < secondPart.GetPartX() + secondPart.GetPartWidth() && firstPart.GetPartX() + firstPart.GetPartWidth() > secondPart.GetPartX() + this.tolerance && firstPart.GetPartY() + this.tolerance < secondPart.GetPartY() + secondPart.GetPartHeight())
            {
                return firstPart.GetPartY() + firstPart.GetPartHeight() > secondPart.GetPartY() + this.tolerance;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool PartOverlapsArea(int partIndex, int boardIndex, double left, double top, double right, double bottom)
        {
            return this.PartOverlapsArea((RectanglePart)this.GetRemainingItems().GetParts(partIndex), boardIndex, left, top, right, bottom);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool PartOverlapsArea(RectanglePart part, int boardIndex, double left, double top, double right, double bottom)
        {
            // Same tolerance rule as PartsOverlap, but against a fixed rectangle on the given
            // board. An unplaced piece, or one on another board, never hits.
            return part.IsPlaced() && part.GetStockIndex() == boardIndex && (part.GetPartX() + this.tolerance < right && part.GetPartX() + part.GetPartWidth() > left + this.tolerance && part.GetPartY() + this.tolerance < bottom && part.GetPartY() + part.GetPartHeight() > top + this.tolerance);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool CheckOverlaps()
        {
            if (this.aIsLinear)
            {
                return true;
            }
            // Tests every unordered pair once, stopping at the first overlap found.
            for (int i = 0; i < this.GetRemainingItems().GetPartCount(); i++)
            {
                for (int j = i + 1; j < this.GetRemainingItems().GetPartCount(); j++)
                {
                    if (this.PartsOverlap(i, j))
                    {
                        RectanglePart firstPart = (RectanglePart)this.GetRemainingItems().GetParts(i);
                        RectanglePart secondPart = (RectanglePart)this.GetRemainingItems().GetParts(j);
                        // Pieces without an id get their list index written as their id, so this
                        // check changes the pieces when it fails.
                        if (string.IsNullOrEmpty(firstPart.GetPartId()))
                        {
                            firstPart.SetPartId(i.ToString());
                        }
                        if (string.IsNullOrEmpty(secondPart.GetPartId()))
                        {
                            secondPart.SetPartId(j.ToString());
                        }
                        this.errorMessage = string.Format(Lang.HattatA(11258), firstPart.GetStockIndex(), firstPart.GetPartId(), secondPart.GetPartId());
                        return false;
                    }
                }
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool CheckBlockedZones()
        {
            if (this.GetBlockedZones() == null)
            {
                return true;
            }
            if (this.aIsLinear)
            {
                return true;
            }
            PointD topLeft = new PointD(0.0, 0.0);
            PointD bottomRight = new PointD(0.0, 0.0);
            // The outer index i selects both the remaining item whose placement gates the check
            // and the zone group passed to GetZoneCount, GetBoardIndex and GetZone.
            for (int i = 0; i < this.GetRemainingItems().GetPartCount(); i++)
            {
                if (!((RectanglePart)this.GetRemainingItems().GetParts(i)).IsPlaced())
                {
                    continue;
                }
                int zoneCount = this.GetBlockedZones().GetZoneCount(i);
                int boardIndex = this.GetBlockedZones().GetBoardIndex(i);
                for (int j = 0; j < zoneCount; j++)
                {
                    this.GetBlockedZones().GetZone(i, j, ref topLeft, ref bottomRight);
                    // Every piece k is tested against zone j of group i on that group's board. The
                    // first piece inside a zone fails the run, and its message names i, j and the
                    // piece id.
                    for (int k = 0; k < this.GetRemainingItems().GetPartCount(); k++)
                    {
                        if (this.PartOverlapsArea(k, boardIndex, topLeft.X, topLeft.Y, bottomRight.X, bottomRight.Y))
                        {
                            this.errorMessage = string.Format(Lang.HattatA(11420), i, j, ((RectanglePart)this.GetRemainingItems().GetParts(k)).GetPartId());
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool IsVriticalOrientation()
        {
            // AutoCut counts as both vertical and horizontal, so for AutoCut this and
            // IsHorizontalOrientation both return true.
            return this.GetOrientation() == OrientationEnum.VerticalCut || this.GetOrientation() == OrientationEnum.AutoCut;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool IsHorizontalOrientation()
        {
            return this.GetOrientation() == OrientationEnum.HorizontalCut || this.GetOrientation() == OrientationEnum.AutoCut;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual int GetMaxLayoutGroupSize()
        {
            // So large that it never splits a range; a subclass can override it to cap the number
            // of boards per layout range.
            return 1000000000;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void BuildLayoutRanges()
        {
            // Groups consecutive active boards into StockRange(start, count) runs. A run ends at
            // an inactive board, at a change of description, or when it reaches maxGroupSize
            // boards.
            int maxGroupSize = this.GetMaxLayoutGroupSize();
            this.layoutRanges.Clear();
            string groupKey = string.Empty;
            int start = -1;
            for (int i = 0; i < this.GetPartItem().GetPartCount(); i++)
            {
                FentavanActivePart activePart = this.GetPartItem().GetActivePartById(i);
                if (!activePart.IsActive())
                {
                    groupKey = string.Empty;
                    if (start != -1)
                    {
                        this.layoutRanges.Add(new StockRange(start, i - start));
                    }
                    start = -1;
                }
                else if (start == -1 || activePart.GetDescription() != groupKey || i - start == maxGroupSize)
                {
                    groupKey = activePart.GetDescription();
                    if (start != -1)
                    {
                        this.layoutRanges.Add(new StockRange(start, i - start));
                    }
                    start = i;
                }
            }
            if (start != -1)
            {
                this.layoutRanges.Add(new StockRange(start, this.GetPartItem().GetPartCount() - start));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool StartCalcNest()
        {
            // Cleared first so a message left by an earlier run cannot leak into this one.
            this.errorMessage = string.Empty;
            if (!this.CheckPart())
            {
                return false;
            }
            // Must run before CheckPartsFitBoard and CheckCutLength, which both read currentBoard.
            this.GetBestBoardSize();
            if (this.GetCompleteMode())
            {
                if (!this.CheckPartsFitBoard())
                {
                    return false;
                }
            }
            if (!this.CheckCutLength())
            {
                return false;
            }
            if (!this.CheckWasteSize())
            {
                return false;
            }
            this.BeforeCalc();
            bool flag = false;
            // An exception from CalcNestData leaves flag false and becomes the message, with
            // ex.Message added to a fixed text.
            try
            {
                flag = this.CalcNestData();
            }
            catch (Exception ex)
            {
                this.errorMessage = Lang.HattatA(11580) + ex.Message;
            }
            // An abort reported by the base class overrides the result and message even when the
            // calculation succeeded.
            if (this.IsAborted())
            {
                this.errorMessage = Lang.HattatA(11616);
                flag = false;
            }
            if (!flag)
            {
                return false;
            }
            // Runs only after a successful calculation, and before the overlap check, so changes
            // made here are also checked.
            this.AfterCalc();
            if (!(flag = this.CheckOverlaps()))
            {
                return flag;
            }
            this.CalcWasteRatio();
            // Sorting comes before FinishLayout, so the layout step sees placed pieces grouped by
            // stock and in position order.
            this.GetRemainingItems().Sort(new FentavanOptimizeNest.PartPositionComparer());
            this.FinishLayout();
            // The blocked-zone result becomes the return value; layout ranges are built only if it
            // passes and a list was given through SetLayoutInfo.
            if (flag = this.CheckBlockedZones())
            {
                if (this.GetLayoutInfo() != null)
                {
                    this.BuildLayoutRanges();
                }
            }
            // Computed whether or not the blocked-zone check passed.
            this.placedPartCount = this.GetRemainingItems().GetPartCount() - this.unplacedPartCount;
            return flag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FentavanActivePart GetCurrentBoard()
        {
            return this.currentBoard;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FentavanRemainingItemList GetRemainingItems()
        {
            return this.remainingItems;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitRemainingItemList(FentavanRemainingItemList _remainingItemList)
        {
            // Stored by reference, and it must be set before StartCalcNest, or CheckPart fails.
            this.remainingItems = _remainingItemList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FentavanPartItem GetPartItem()
        {
            return this.partItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitPartItem(FentavanPartItem _partItem)
        {
            // Stored by reference, and it must be set before StartCalcNest, or CheckPart fails.
            this.partItem = _partItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetErrorMessage()
        {
            return this.errorMessage;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetAccuracy()
        {
            return this.accuracy;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetWasteRatio()
        {
            // Meaningful only after StartCalcNest has passed the overlap check; see
            // CalcWasteRatio.
            return this.wasteRatio;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BoardOptimizer GetBoardOptimizer()
        {
            return this.boardOptimizer;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FentavanBlockedZoneList GetBlockedZones()
        {
            return this.blockedZones;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OrientationEnum GetOrientation()
        {
            return this.orientation;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetOrientation(OrientationEnum value)
        {
            this.orientation = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetExtendedMode()
        {
            return this.extendedMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetExtendedMode(bool value)
        {
            this.extendedMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FentavanWastePartControlEnum GetWastePartControl()
        {
            return this.wastePartControl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetWastePartControl(FentavanWastePartControlEnum value)
        {
            this.wastePartControl = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetWasteSizeMin()
        {
            return this.wasteSizeMin;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetWasteSizeMin(double _WasteSizeMin)
        {
            this.wasteSizeMin = _WasteSizeMin;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetSpacing()
        {
            return this.spacing;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSpacing(double value)
        {
            this.spacing = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetMaxCutLength()
        {
            return this.maxCutLength;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMaxCutLength(double value)
        {
            // Read by CheckCutLength, so it must be set before StartCalcNest to have an effect.
            this.maxCutLength = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<StockRange> GetLayoutInfo()
        {
            return this.layoutRanges;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLayoutInfo(List<StockRange> layoutInfo)
        {
            // A null list turns off BuildLayoutRanges in StartCalcNest.
            this.layoutRanges = layoutInfo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FentavanNestSettings GetNestSettings()
        {
            return this.nestSettings;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetNestSettings(FentavanNestSettings settings)
        {
            this.nestSettings = settings;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetCompleteMode()
        {
            return this.completeMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetCompleteMode(bool value)
        {
            this.completeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetLayoutMinimization()
        {
            return this.layoutMinimization;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckUseLayoutMinimization(bool _LayoutMinimization)
        {
            // Only stores the flag; it checks nothing.
            this.layoutMinimization = _LayoutMinimization;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetPlacedPartCount()
        {
            // Equals the remaining item count minus unplacedPartCount, as of the last
            // StartCalcNest that got past the overlap check.
            return this.placedPartCount;
        }

        /// <summary>
        /// Orders pieces so that all placed ones come first. Within each group it sorts by stock
        /// index, then Y, then X, all ascending.
        /// </summary>
        private sealed class PartPositionComparer : IComparer<FentavanPart>
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public int Compare(FentavanPart a, FentavanPart b)
            {
                RectanglePart first = (RectanglePart)a;
                RectanglePart second = (RectanglePart)b;
                if (first.IsPlaced() != second.IsPlaced())
                {
                    if (first.IsPlaced())
                    {
                        return -1;
                    }
                    return 1;
                }
                else
                {
                    // Example: two placed pieces on stock 1 at (X 50, Y 0) and (X 10, Y 0) tie on
                    // stock and Y, so X puts the X 10 piece first.
                    int result = Math.Sign(first.GetStockIndex() - second.GetStockIndex());
                    if (result != 0)
                    {
                        return result;
                    }
                    result = Math.Sign(first.GetPartY() - second.GetPartY());
                    if (result != 0)
                    {
                        return result;
                    }
                    return Math.Sign(first.GetPartX() - second.GetPartX());
                }
            }
        }
    }
}
