/*
 * Runs a cutting optimization for rectangular or linear parts and exposes its results. Callers
 * hand in a settings object with SetXmlConfigOperation, add stock and parts, run
 * InternalCalculate, and then read placed parts, remnants and per-stock index lists.
 * InternalCalculate hands the settings to a FentavanOptimizeNest, runs it, copies its outputs into
 * the manager's fields, and rebuilds the lookup maps that the getters read. Those getters return
 * defaults or false until a calculation has filled the part list. Part and stock sizes are also
 * counted as rounded keys, so a cap on distinct sizes can be enforced while parts are added.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Fentavan.DataCutting.Items;
using Fentavan.DataCutting;
using DataCutting.Optimize.Nest;

[ComVisible(false)]
public sealed class FentavanManager
{
    /// <summary>
    /// An empty manager: no parts, stock, results or layouts, and no limit on the number of
    /// distinct part and stock sizes (nothing sets one). Its settings are handed to it with
    /// SetXmlConfigOperation.
    /// </summary>
    public FentavanManager()
    {
        this.cutResult = new CutResult();
        this.resultSummary = new CutGeometry();
        this.partItemList = new FentavanRemainingItemList();
        this.remainingItemList = new FentavanRemainingItemList();
        this.partItem = new FentavanPartItem(0.0, 0.0);
        this.layoutInfo = new List<StockRange>();
        this.stockPartLists = new List<IntColumn>();
        this.stockRemainingLists = new List<IntColumn>();
        this.partIndexMap = new IntColumn();
        this.partOrderMap = new IntColumn();
        this.partSizeKeys = new Dictionary<long, long>();
        this.stockSizeKeys = new Dictionary<long, long>();
        // No size cap applies until SetMaxPartSizes or SetMaxStockSizes lowers these.
        this.maxPartSizes = int.MaxValue;
        this.maxStockSizes = int.MaxValue;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string InternalCalculate(bool aIsLinear)
    {
        // Elapsed time stays 0 if the method returns early; otherwise it is measured from here up
        // to the build of the trim lines.
        this.elapsedTime = 0.0;
        DateTime now = DateTime.Now;
        long num = now.Ticks;
        // With no parts there is nothing to nest, so a fixed message is returned and the settings
        // are left untouched.
        bool flag = this.GetXmlConfigOperation().GetAllPartList().GetDicBoardsCount() == 0;
        if (flag)
        {
            return HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(8928);
        }

        this.GetXmlConfigOperation().CheckWasterSizeMinToSum();
        // The nest gets this manager's result, remnant list and layout list along with every trim,
        // saw and linear option, so its outputs land in those shared objects.
        FentavanOptimizeNest fentavanOptimzeNest = FentavanOptimizeCutUility.InitOptimizeData(aIsLinear, this.GetXmlConfigOperation().GetMaxCutLevel(), this.GetCutResult(), this.GetRemainingItemList(), this.GetLayoutInfo(), this.GetXmlConfigOperation().GetTrimLeft(), this.GetXmlConfigOperation().GetTrimTop(), this.GetXmlConfigOperation().GetTrimRight(), this.GetXmlConfigOperation().GetTrimBottom(), this.GetXmlConfigOperation().GetWasteSizeMin(), this.GetXmlConfigOperation().GetUseLayoutMinimization(), this.GetXmlConfigOperation().GetMaxLayoutSize(), this.GetXmlConfigOperation().MaxDecimalPoint, this.GetXmlConfigOperation().GetCrossSection(), this.GetXmlConfigOperation().GetSawWidth(), this.GetXmlConfigOperation().GetLinearAllowRotate(), this.GetXmlConfigOperation().GetLinearExactAngle(), this.GetXmlConfigOperation().GetMinimizeSheetRotation(), this.GetXmlConfigOperation().GetLinearMaxSizePerStock(), this.GetXmlConfigOperation().GetLinearMaxSizePerStockThreshold());
        fentavanOptimzeNest.SetCompleteMode(this.GetXmlConfigOperation().GetCompleteMode());
        // Remnants from an earlier run are dropped before the current parts and stock are loaded
        // into the nest.
        this.remainingItemList.ClearRemainingItem();
        this.GetXmlConfigOperation().AddCurentPartsList(this.partItemList);
        fentavanOptimzeNest.InitRemainingItemList(this.partItemList);
        this.GetXmlConfigOperation().InitActivePart(this.partItem);
        fentavanOptimzeNest.InitPartItem(this.partItem);
        this.boardLayout = null;
        this.cutResult.Init();
        fentavanOptimzeNest.SetOrientation(this.GetXmlConfigOperation().GetOrientation());
        fentavanOptimzeNest.SetExtendedMode(this.GetXmlConfigOperation().GetRollMode());
        FentavanCalcUtility onCalcState = new FentavanCalcUtility();
        // A progress callback is attached only when a listener has been set; otherwise the nest
        // runs without calc data.
        bool flag8 = this.onCalcStateEvent != null;
        if (flag8)
        {
            onCalcState.OnCalcState = this.onCalcStateEvent;
            fentavanOptimzeNest.SetCalcData(onCalcState);
        }

        bool flag13 = !fentavanOptimzeNest.StartCalcNest();
        if (flag13)
        {
            // On failure the part list is emptied, so IsPartCountThanZero is false and every
            // result getter returns false.
            this.partItemList.ClearRemainingItem();
            return fentavanOptimzeNest.GetErrorMessage();
        }

        // The grid step is read before any result mapping and is exposed unchanged through
        // GetResultRatio.
        this.resultRatio = ((ScaledNest)(object)fentavanOptimzeNest).GetGridStep();
        this.placedPartCount = fentavanOptimzeNest.GetPlacedPartCount();
        this.GetXmlConfigOperation().CheckWasterSizeToReduce();
        // Part and remnant coordinates are mapped back from the nest; the last argument tells the
        // call which of the two lists it is handling.
        this.GetXmlConfigOperation().InitPartXAndY(this.GetPartItemList(), aIsLinear, false);
        this.GetXmlConfigOperation().InitPartXAndY(this.GetRemainingItemList(), aIsLinear, true);
        this.GetXmlConfigOperation().RestoreStockSizes(fentavanOptimzeNest.GetPartItem());
        // Placed items are shifted by the left and top trims and the saw width, so reported
        // positions are measured from the stock's real edge.
        this.cutResult.OffsetItems(this.GetXmlConfigOperation().GetTrimLeft(), this.GetXmlConfigOperation().GetTrimTop(), this.GetXmlConfigOperation().GetSawWidth(), fentavanOptimzeNest.GetPartItem());
        bool flag12 = fentavanOptimzeNest.GetBoardOptimizer() != null;
        if (flag12)
        {
            fentavanOptimzeNest.GetBoardOptimizer().OptimizeBoard(this.GetXmlConfigOperation().GetTrimLeft(), this.GetXmlConfigOperation().GetTrimTop(), this.GetXmlConfigOperation().GetSawWidth());
        }

        bool flag9 = fentavanOptimzeNest.GetCurrentBoard() != null;
        if (flag9)
        {
            // The default stock's Y takes the current board's part height, or 0 when the nest
            // ended without a current board.
            this.GetXmlConfigOperation().GetDefaultStock().SetY(fentavanOptimzeNest.GetCurrentBoard().GetPartHeight());
        }
        else
        {
            this.GetXmlConfigOperation().GetDefaultStock().SetY(0.0);
        }

        this.GetXmlConfigOperation().GetDefaultStock().SetCount(fentavanOptimzeNest.GetAccuracy());
        this.GetXmlConfigOperation().SetFactor(fentavanOptimzeNest.GetWasteRatio());
        this.boardLayout = fentavanOptimzeNest.GetBoardOptimizer();
        this.GetXmlConfigOperation().BuildTrimLines(fentavanOptimzeNest.GetPartItem(), this.GetResultSummary(), this.GetXmlConfigOperation().GetSawWidth(), this.GetXmlConfigOperation().GetOrientation() == OrientationEnum.VerticalCut);
        now = DateTime.Now;
        // DateTime ticks are 100 ns, so dividing by 10,000,000 gives seconds; for example,
        // 25,000,000 ticks give 2.5.
        num = now.Ticks - num;
        this.elapsedTime = (double)num / 10000000.0;
        // The index maps must be built before the per-stock lists, while list positions still
        // match the placed state the nest left.
        this.BuildPartIndexMaps();
        this.BuildStockPartLists();
        // Rectangular runs and linear runs with a cross section end here, keeping the nest's own
        // order of parts within a stock.
        if (!aIsLinear)
        {
            return string.Empty;
        }

        bool flag10 = this.GetXmlConfigOperation().GetCrossSection() != 0.0;
        if (flag10)
        {
            return string.Empty;
        }

        // Reordering swaps positions and stock indices among interchangeable parts, so the
        // per-stock lists must be rebuilt afterwards.
        this.SortMatchingParts();
        this.BuildStockPartLists();
        return string.Empty;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetMaxPartSizes(int value)
    {
        this.maxPartSizes = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetMaxStockSizes(int value)
    {
        this.maxStockSizes = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Clear()
    {
        xmlConfigOperation.InitXmlConfigData();
        remainingItemList.ClearRemainingItem();
        partItemList.ClearRemainingItem();
        cutResult.Init();
        GetResultSummary().Init();
        partItem.ClearParts();
        GetLayoutInfo().Clear();
        partSizeKeys.Clear();
        stockSizeKeys.Clear();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool AddPart(double width, double height, int count, string id, bool rotateAviable)
    {
        return this.AddPart(width, height, count, id, string.Empty, string.Empty, rotateAviable);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool AddPart(double width, double height, int count, string id, string extraInfo1, string extraInfo2, bool ratateEnable)
    {
        if (this.GetXmlConfigOperation().GetAllPartList().GetDicBoardsCount() >= 100000000)
        {
            return false;
        }

        if (FentavanMathHelper.CheckDouble(width))
        {
            return false;
        }

        if (FentavanMathHelper.CheckDouble(height))
        {
            return false;
        }

        // The key is registered before the cap test, so a size that is already known never raises
        // the count and is always allowed.
        bool flag = this.RegisterSizeKey(this.partSizeKeys, width, height) > this.maxPartSizes;
        if (flag)
        {
            return false;
        }

        this.GetXmlConfigOperation().AddRectangleParts(width, height, count, id, extraInfo1, extraInfo2, ratateEnable);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool AddLinearPart(double length, int count, double extraValue1, double extraValue2, string id, string extraInfo1, string extraInfo2)
    {
        bool flag2 = this.GetXmlConfigOperation().GetAllPartList().GetDicBoardsCount() >= 100000000;
        if (flag2)
        {
            return false;
        }

        if (FentavanMathHelper.CheckDouble(length))
        {
            return false;
        }

        // Linear parts use 1.0 as the second dimension, so their size keys depend only on length.
        bool flag = this.RegisterSizeKey(this.partSizeKeys, length, 1.0) > this.maxPartSizes;
        if (flag)
        {
            return false;
        }

        this.GetXmlConfigOperation().AddLinearParts(length, count, extraValue1, extraValue2, id, extraInfo1, extraInfo2);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool AddStock(double stockWidth, double stockHeight, int stockCount, string stockId, int priority)
    {
        // Unlike AddPart, the entry limit here is checked against GetXmlConfig's count, not
        // against the part list.
        bool flag2 = this.GetXmlConfigOperation().GetXmlConfig().GetDicBoardsCount() >= 100000000;
        if (flag2)
        {
            return false;
        }

        if (FentavanMathHelper.CheckDouble(stockWidth))
        {
            return false;
        }

        if (FentavanMathHelper.CheckDouble(stockHeight))
        {
            return false;
        }

        // Stock sizes are counted in their own dictionary and capped against maxStockSizes, apart
        // from part sizes.
        bool flag3 = this.RegisterSizeKey(this.stockSizeKeys, stockWidth, stockHeight) > this.maxStockSizes;
        if (flag3)
        {
            return false;
        }

        this.GetXmlConfigOperation().InitStockList(stockWidth, stockHeight, stockCount, stockId, priority);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetResultPart(int index, out int stockIndex, out double width, out double height, out double x, out double y, out bool rotated, out string id)
    {
        rotated = false;
        stockIndex = -1;
        x = 0.0;
        y = 0.0;
        height = 0.0;
        width = 0.0;
        id = string.Empty;
        bool isPlaced = index >= 0;
        if (!isPlaced)
        {
            // Decoding happens before the range check, so -1 maps to 0 and large negative values
            // fail it.
            index = -1 - index;
        }

        if (!this.IsPartCountThanZero())
        {
            return false;
        }

        if (index < 0 || index >= this.partItemList.GetPartCount())
        {
            return false;
        }

        var part = (RectanglePart)this.partItemList.GetParts(index);
        if (isPlaced)
        {
            rotated = part.GetRotated();
            stockIndex = part.GetStockIndex();
            x = part.GetPartX();
            y = part.GetPartY();
            id = part.GetPartId();
            // A rotated part reports its sides swapped, so width and height describe it as laid on
            // the stock.
            if (rotated)
            {
                width = part.GetPartHeight();
                height = part.GetPartWidth();
            }
            else
            {
                height = part.GetPartHeight();
                width = part.GetPartWidth();
            }
        }
        else
        {
            id = part.GetPartId();
            height = part.GetPartHeight();
            width = part.GetPartWidth();
            // For an unplaced part, rotated reports whether the part may rotate, not whether it
            // was rotated.
            rotated = part.CanRotate();
        }

        return isPlaced;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetResultLinearPart(int index, out int stockIndex, out double length, out double extraValue1, out double extraValue2, out double position, out string id, out bool flagValue)
    {
        stockIndex = -1;
        position = 0.0;
        length = 0.0;
        extraValue1 = 0.0;
        extraValue2 = 0.0;
        id = string.Empty;
        flagValue = false;
        bool isPlaced = index >= 0;
        if (!isPlaced)
        {
            index = -1 - index;
        }

        if (!this.IsPartCountThanZero())
        {
            return false;
        }

        if (index < 0 || index >= this.partItemList.GetPartCount())
        {
            return false;
        }

        RectanglePart part = (RectanglePart)this.partItemList.GetParts(index);
        if (isPlaced)
        {
            stockIndex = part.GetStockIndex();
            // Linear parts keep their position along the stock in X, and their length in width.
            position = part.GetPartX();
            id = part.GetPartId();
            length = part.GetPartWidth();
            extraValue1 = part.startAngle;
            extraValue2 = part.endAngle;
            flagValue = part.flipped;
        }
        else
        {
            id = part.GetPartId();
            length = part.GetPartWidth();
            extraValue1 = part.startAngle;
            extraValue2 = part.endAngle;
        }

        return isPlaced;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetStockUsage(int stockIndex)
    {
        var gclass = this.stockRemainingLists[stockIndex];
        double l = 0.0;
        bool flag4 = gclass.GetSize() > 0;
        if (flag4)
        {
            // With no remnant on this stock, l stays 0 and usage becomes 1.0.
            l = this.remainingItemList.GetParts(gclass.Get(0)).GetPartWidth();
        }

        double stockWidth = this.partItem.GetActivePartById(stockIndex).GetPartWidth();
        bool flag3 = this.xmlConfigOperation.GetCrossSection() != 0.0;
        if (!flag3)
        {
            return 1.0 - l / stockWidth;
        }

        var gclass2 = new IntColumn();
        this.CopyStockParts(stockIndex, gclass2);
        var num = 0.0;
        for (var i = 0; i < gclass2.GetSize(); i++)
        {
            var gstruct = (RectanglePart)this.partItemList.GetParts(gclass2.Get(i));
            num += gstruct.GetCutArea();
        }

        return num / (stockWidth * this.xmlConfigOperation.GetCrossSection());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetRemainingLinearPart(int index, out int stockIndex, out double length, out double extraValue1, out double position, out string id)
    {
        stockIndex = -1;
        length = 0.0;
        extraValue1 = 0.0;
        position = 0.0;
        id = string.Empty;
        if (!this.IsPartCountThanZero())
        {
            return false;
        }

        bool flag3 = index >= this.remainingItemList.GetPartCount();
        if (flag3)
        {
            return false;
        }

        RectanglePart part = (RectanglePart)this.remainingItemList.GetParts(index);
        stockIndex = part.GetStockIndex();
        position = part.GetPartX();
        id = part.GetPartId();
        length = part.GetPartWidth();
        extraValue1 = part.startAngle;
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetRemainingPart(int index, out int stockIndex, out double width, out double height, out double x, out double y, out string id)
    {
        stockIndex = -1;
        x = 0.0;
        y = 0.0;
        height = 0.0;
        width = 0.0;
        id = string.Empty;
        bool flag = this.IsPartCountThanZero();
        if (!flag)
        {
            return false;
        }

        bool flag2 = index >= this.remainingItemList.GetPartCount();
        if (flag2)
        {
            return false;
        }

        RectanglePart part = (RectanglePart)this.remainingItemList.GetParts(index);
        stockIndex = part.GetStockIndex();
        x = part.GetPartX();
        y = part.GetPartY();
        id = part.GetPartId();
        height = part.GetPartHeight();
        width = part.GetPartWidth();
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CopyStockParts(int stockIndex, IntColumn target)
    {
        bool flag = stockIndex >= 0 && stockIndex < this.stockPartLists.Count;
        if (flag)
        {
            target.AssignFrom(this.stockPartLists[stockIndex]);
        }
        else
        {
            target.ClearValues();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CopyStockRemnants(int stockIndex, IntColumn target)
    {
        bool flag = stockIndex >= 0 && stockIndex < this.stockRemainingLists.Count;
        if (flag)
        {
            target.AssignFrom(this.stockRemainingLists[stockIndex]);
        }
        else
        {
            target.ClearValues();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntColumn GetPartCount(int aStock)
    {
        bool flag = aStock >= 0 && aStock < this.stockPartLists.Count;
        IntColumn result;
        if (flag)
        {
            result = this.stockPartLists[aStock];
        }
        else
        {
            result = null;
        }
        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntColumn GetRemainingPartCount(int stockIndex)
    {
        bool flag = stockIndex >= 0 && stockIndex < this.stockRemainingLists.Count;
        IntColumn result;
        if (flag)
        {
            result = this.stockRemainingLists[stockIndex];
        }
        else
        {
            result = null;
        }
        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetStockPartCount(int stockIndex)
    {
        bool flag = stockIndex >= 0 && stockIndex < this.stockPartLists.Count;
        int result;
        if (flag)
        {
            result = this.stockPartLists[stockIndex].GetSize();
        }
        else
        {
            result = 0;
        }
        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetStockPart(int stockIndex, int position)
    {
        int num = -1;
        bool flag = stockIndex >= 0;
        if (flag)
        {
            bool flag2 = stockIndex >= this.stockPartLists.Count;
            if (flag2)
            {
                return num;
            }

            var gclass = this.stockPartLists[stockIndex];
            bool flag3 = position >= 0;
            if (flag3)
            {
                bool flag4 = position >= gclass.GetSize();
                if (flag4)
                {
                    return num;
                }

                num = gclass.Get(position);
            }
        }
        return num;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetPlacedPartCount()
    {
        return this.placedPartCount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetUserdStockCount()
    {
        // Counts the active stock entries, not every entry held in partItem.
        return this.partItem.GetActivePartCount();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CutResult GetCutResult()
    {
        return this.cutResult;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CutGeometry GetResultSummary()
    {
        return this.resultSummary;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FentavanRemainingItemList GetPartItemList()
    {
        return this.partItemList;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FentavanRemainingItemList GetRemainingItemList()
    {
        return this.remainingItemList;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FentavanPartItem GetPartItem()
    {
        return this.partItem;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<StockRange> GetLayoutInfo()
    {
        return this.layoutInfo;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FentavanXmlConfigOperation GetXmlConfigOperation()
    {
        return this.xmlConfigOperation;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetXmlConfigOperation(FentavanXmlConfigOperation xmlConfigOperation)
    {
        this.xmlConfigOperation = xmlConfigOperation;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public BoardOptimizer GetBoardOptimizer()
    {
        return this.boardLayout;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetElapsedTime()
    {
        return this.elapsedTime;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntColumn GetPartIndexMap()
    {
        return this.partIndexMap;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntColumn GetPartOrderMap()
    {
        return this.partOrderMap;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetMaxPartSizes()
    {
        return this.maxPartSizes;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetMaxSizeSizes()
    {
        return this.maxStockSizes;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsPartCountThanZero()
    {
        return this.partItemList.GetPartCount() > 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetResultRatio()
    {
        return this.resultRatio;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void BuildPartIndexMaps()
    {
        this.partIndexMap.SetSize(this.partItemList.GetPartCount());
        this.partOrderMap.SetSize(this.partItemList.GetPartCount());
        for (int i = 0; i < this.partItemList.GetPartCount(); i++)
        {
            var gclass = (RectanglePart)this.partItemList.GetParts(i);
            int num = (int)gclass.GetPartObjectNumber();
            bool isPlaced = gclass.IsPlaced();
            if (isPlaced)
            {
                this.partIndexMap.values[num] = i;
                this.partOrderMap.Set(i, num);
            }
            else
            {
                this.partIndexMap.values[num] = -1 - i;
                this.partOrderMap.Set(i, -1 - num);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SortMatchingParts()
    {
        var swapBuffer = new RectanglePart(0.0, 0.0);
        var array = new RectanglePart[this.placedPartCount];
        int count = 0;
        for (int j = 0; j < this.partItem.GetPartCount(); j++)
        {
            var gclass = this.stockPartLists[j];
            for (int i = 0; i < gclass.GetSize(); i++)
            {
                var gstruct = (RectanglePart)this.partItemList.GetParts(gclass.Get(i));
                if (gstruct.IsPlaced())
                {
                    array[count] = gstruct;
                    count++;
                }
            }
        }

        for (int l = 0; l < this.placedPartCount; l++)
        {
            RectanglePart aBoard = array[l];
            for (int m = 0; m < this.placedPartCount; m++)
            {
                var other = array[m];
                // Lengths and angles are compared through AreEqual instead of ==, so values that
                // differ only within its tolerance still count as interchangeable.
                bool flag = FentavanMathHelper.AreEqual(aBoard.GetPartWidth(), other.GetPartWidth()) && FentavanMathHelper.AreEqual(aBoard.startAngle, other.startAngle) && FentavanMathHelper.AreEqual(aBoard.endAngle, other.endAngle);
                if (!flag || aBoard.flipped != other.flipped)
                {
                    continue;
                }

                bool flag2 = this.CompareIds(aBoard.GetPartId(), other.GetPartId()) < 0;
                if (!flag2)
                {
                    continue;
                }

                // swapBuffer is loaded from aBoard first, so aBoard's old X and stock index can
                // still be handed to other after aBoard is overwritten.
                swapBuffer.InitPartBind((FentavanPart)aBoard);
                aBoard.SetPartXPlusTrimLeft(other.GetPartX());
                aBoard.SetStockIndex(other.GetStockIndex());
                other.SetPartXPlusTrimLeft(swapBuffer.GetPartX());
                other.SetStockIndex(swapBuffer.GetStockIndex());
                array[m] = aBoard;
                // After a swap the slot being scanned holds the other part, and scanning continues
                // with it against the rest of the array.
                aBoard = other;
                array[l] = aBoard;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void BuildStockPartLists()
    {
        this.stockPartLists.Clear();
        this.stockRemainingLists.Clear();
        for (int a = 0; a < this.partItem.GetPartCount(); a++)
        {
            this.stockPartLists.Add(new IntColumn());
            this.stockRemainingLists.Add(new IntColumn());
        }

        for (int b = 0; b < this.partItemList.GetPartCount(); b++)
        {
            var gclass = (RectanglePart)this.partItemList.GetParts(b);
            if (gclass.IsPlaced())
            {
                this.stockPartLists[gclass.GetStockIndex()].Add(b);
            }
        }

        for (int d = 0; d < this.remainingItemList.GetPartCount(); d++)
        {
            var gclass2 = (RectanglePart)this.remainingItemList.GetParts(d);
            if (gclass2.IsPlaced())
            {
                this.stockRemainingLists[gclass2.GetStockIndex()].Add(d);
            }
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private long RoundToSignificant(double value)
	{
        // Scales a value to about six significant digits. For example, 1234.5 has Floor(Log10) =
        // 3, so the exponent is -2 and the result is 123450. Because the magnitude is dropped,
        // 12.345 gives the same 123450.
        double exponent = (Math.Floor(Math.Log10(value)) - 5.0);
        return (long)Math.Round(value / Math.Pow(10.0, exponent));
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    private int RegisterSizeKey(Dictionary<long, long> sizeKeys, double first, double second)
    {
        // Combines both rounded sides into one key. For example, 1234.5 by 600 gives 123450 ×
        // 10,000,000 + 600000.
        var num = RoundToSignificant(first) * 10000000L + RoundToSignificant(second);
        bool flag = !sizeKeys.ContainsValue(num);
        if (flag)
        {
            sizeKeys.Add(num, num);
        }
        // Returns the count of distinct keys after registering, which callers compare with the
        // matching size cap.
        return sizeKeys.Count;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private int CompareIds(string first, string second)
    {
        int num = Math.Sign(first.Length - second.Length);
        if (num == 0)
        {
            num = string.Compare(first, second);
        }
        return num;
    }

	private CutResult cutResult;

	private CutGeometry resultSummary;

	private FentavanRemainingItemList partItemList;

	private FentavanRemainingItemList remainingItemList;

	private FentavanPartItem partItem;

	private List<StockRange> layoutInfo;

	private FentavanXmlConfigOperation xmlConfigOperation;

	private BoardOptimizer boardLayout;

	private List<IntColumn> stockPartLists;

	private List<IntColumn> stockRemainingLists;

	private double elapsedTime;

	private int placedPartCount;

	private int maxPartSizes;

	private int maxStockSizes;

	private IntColumn partIndexMap;

	private IntColumn partOrderMap;

	private Dictionary<long, long> partSizeKeys;

	private Dictionary<long, long> stockSizeKeys;

    private double resultRatio;

    public CommonLib.FentavanOnCalcState onCalcStateEvent;
}
