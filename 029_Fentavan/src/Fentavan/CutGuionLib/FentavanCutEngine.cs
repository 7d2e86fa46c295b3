/*
 * Wraps a cutting optimizer behind a flat API: callers add sheet or linear parts and stocks, set
 * options, run a calculation, then read placed parts, leftover pieces, cut lines and layouts by
 * index. It can also render one stock to a PNG or export DXF and CSV files. Options live in a
 * stock task object, while inputs, results and the calculation live in a manager that is bound to
 * that task when the engine is built. Linear parts and stocks are stored as rectangles one unit
 * high in the same lists as sheet items. Placed-part indexes given by callers pass through the
 * manager's index maps before lookup, while leftover-piece indexes are used as given.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using Fentavan.DataCutting;
using Fentavan.DataCutting.Internal;

namespace Fentavan.CutGuionLib
{
    public class FentavanCutEngine
    {
        /// <summary>
        /// Holds the settings that the wrapper properties and cut-direction methods write to; it is
        /// handed to the manager in the constructor.
        /// </summary>
        private FentavanStockTask m_StockTask;
        /// <summary>
        /// Stores parts and stocks, runs the calculation and answers every result query in this
        /// class.
        /// </summary>
        private FentavanManager m_Manager;

        /// <summary>
        /// An engine with new settings (the stock task's defaults) and an empty manager that works
        /// on them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FentavanCutEngine()
        {
            // Created first so the manager can be bound to it two lines below.
            m_StockTask = new FentavanStockTask();
            m_Manager = new FentavanManager();
            // Binds the settings to the manager; GetLayoutFillRatio later reads the cross section
            // back through the manager's GetXmlConfigOperation.
            m_Manager.SetXmlConfigOperation(m_StockTask);
        }

        /// <summary>
        /// Shared body of every Execute overload: stores the progress callback on the manager (null
        /// when the caller gives none), then runs the calculation and returns the manager's string
        /// unchanged. The callback stays assigned on the manager until the next call replaces it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Calculate(bool aLinearProcessing, CommonLib.FentavanOnCalcState aCalcStateEvent)
        {
            m_Manager.onCalcStateEvent = aCalcStateEvent;
            return m_Manager.InternalCalculate(aLinearProcessing);
        }

        /// <summary>
        /// Turns a caller's placed-part index into the manager's own index through the part index
        /// map. Anything below zero or at or past the map size gives -1, which the result getters
        /// pass straight on to the manager; for a map of size 5, index 5 gives -1 and index 4 gives
        /// the map's fifth entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int LinearToUserCutIndex(int aCut)
        {
            if (aCut < 0 || aCut >= m_Manager.GetPartIndexMap().GetSize())
                return -1;

            return m_Manager.GetPartIndexMap().Get(aCut);
        }

        /// <summary>
        /// Same bounds rule as LinearToUserCutIndex but reads the part order map; only
        /// GetPartIndexOnStock uses it, to turn a stock's stored entries into indexes callers can
        /// hand to GetResultPart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int LinearToUserCutIndex2(int aCut)
        {
            if (aCut < 0 || aCut >= m_Manager.GetPartOrderMap().GetSize())
                return -1;

            return m_Manager.GetPartOrderMap().Get(aCut);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear() => this.m_Manager.Clear();

        /// <summary>
        /// The manager takes the ID before the rotation flag, so the arguments are reordered here.
        /// The shorter overloads below fill in count 1, rotatable true and an empty ID where the
        /// caller leaves them out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddPart(double AWidth, double AHeight, int aCount, bool ARotatable, string aID) => this.m_Manager.AddPart(AWidth, AHeight, aCount, aID, ARotatable);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddPart(double AWidth, double AHeight, int aCount, bool ARotatable) => this.m_Manager.AddPart(AWidth, AHeight, aCount, string.Empty, ARotatable);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddPart(double AWidth, double AHeight, bool ARotatable) => this.AddPart(AWidth, AHeight, 1, ARotatable);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddPart(double AWidth, double AHeight, int aCount) => this.AddPart(AWidth, AHeight, aCount, true);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddPart(double AWidth, double AHeight) => this.AddPart(AWidth, AHeight, 1, true);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetVerticalCutDirection() => this.SetVerticalCutDirection(false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetVerticalCutDirection(bool aRollMode)
        {
            this.m_StockTask.SetAutoCutDirection(OrientationEnum.VerticalCut);
            this.m_StockTask.SetAutoCutDirection(aRollMode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetHorizontalCutDirection() => this.SetHorizontalCutDirection(false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetHorizontalCutDirection(bool aRollMode)
        {
            this.m_StockTask.SetAutoCutDirection(OrientationEnum.HorizontalCut);
            this.m_StockTask.SetAutoCutDirection(aRollMode);
        }

        /// <summary>
        /// Auto direction has no roll-mode variant; roll mode is forced off, which also clears any
        /// roll mode left by a vertical or horizontal call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetAutoCutDirection()
        {
            this.m_StockTask.SetAutoCutDirection(OrientationEnum.AutoCut);
            this.m_StockTask.SetAutoCutDirection(false);
        }

        /// <summary>
        /// Priority defaults to 0, and the ID overload below also passes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddStock(double AWidth, double AHeight, int aCount, int priority = 0) => this.m_Manager.AddStock(AWidth, AHeight, aCount, string.Empty, priority);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddStock(double AWidth, double AHeight, int aCount, string aID) => this.m_Manager.AddStock(AWidth, AHeight, aCount, aID, 0);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddStock(double AWidth, double AHeight) => this.AddStock(AWidth, AHeight, 1, 0);

        /// <summary>
        /// Maps the waste flag onto the priority argument: true becomes 1, false becomes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddStock(double AWidth, double AHeight, int aCount, string aID, bool aWaste) => this.m_Manager.AddStock(AWidth, AHeight, aCount, aID, aWaste ? 1 : 0);

        /// <summary>
        /// A linear part is stored as a part of the given length and height 1.0 that may not
        /// rotate; these three overloads differ only in count and ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddLinearPart(double ALength, int aCount) => this.AddPart(ALength, 1.0, aCount, false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddLinearPart(double ALength, int aCount, string aID) => this.AddPart(ALength, 1.0, aCount, false, aID);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddLinearPart(double ALength) => this.AddPart(ALength, 1.0, 1, false);

        /// <summary>
        /// Parts with end angles go through the manager's linear entry point; the two trailing
        /// string arguments are passed empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddLinearPart(double ALength, int aCount, double aAngleStart, double aAngleEnd) => this.m_Manager.AddLinearPart(ALength, aCount, aAngleStart, aAngleEnd, string.Empty, string.Empty, string.Empty);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddLinearPart(double ALength, int aCount, double aAngleStart, double aAngleEnd, string aID) => this.m_Manager.AddLinearPart(ALength, aCount, aAngleStart, aAngleEnd, aID, string.Empty, string.Empty);

        /// <summary>
        /// Linear stock is a sheet stock of height 1.0 with priority 0, with or without an ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddLinearStock(double ALength, int aCount) => this.AddStock(ALength, 1.0, aCount, 0);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddLinearStock(double ALength, int aCount, string aID) => this.AddStock(ALength, 1.0, aCount, aID);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddLinearStock(double ALength) => this.AddLinearStock(ALength, 1);

        /// <summary>
        /// Sheet calculation, with the linear flag false; the overload without a callback passes
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Execute(CommonLib.FentavanOnCalcState aCalcStateEvent) => this.Calculate(false, aCalcStateEvent);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Execute() => this.Calculate(false, null);

        /// <summary>
        /// Linear calculation; only the flag passed to the manager differs from Execute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ExecuteLinear() => this.Calculate(true, null);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ExecuteLinear(CommonLib.FentavanOnCalcState aCalcStateEvent) => this.Calculate(true, aCalcStateEvent);

        /// <summary>
        /// Reads one entry of the manager's layout list: the first stock index and how many
        /// consecutive stocks use that layout. An index outside the list yields false with both
        /// outputs set to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetLayoutInfo(int aLayout, out int aFirstStock, out int aStockCount)
        {
            if (aLayout >= 0 && aLayout < this.m_Manager.GetLayoutInfo().Count)
            {
                StockRange layout = this.m_Manager.GetLayoutInfo()[aLayout];
                aFirstStock = layout.firstStock;
                aStockCount = layout.stockCount;
                return true;
            }

            aFirstStock = 0;
            aStockCount = 0;
            return false;
        }

        /// <summary>
        /// Gives the used share of the first stock of a layout; a layout index outside the list
        /// gives 0.0. The other stocks of the layout are not looked at.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetLayoutFillRatio(int aLayout)
        {
            if (aLayout >= this.m_Manager.GetLayoutInfo().Count || aLayout < 0)
                return 0.0;

            StockRange layout = this.m_Manager.GetLayoutInfo()[aLayout];
            double usedHeight = 0.0;
            double usedArea = 0.0;
            double width;
            double height;
            // A positive cross section selects the linear measure, which is based on the first
            // leftover piece of the stock instead of on the placed parts.
            if (this.m_Manager.GetXmlConfigOperation().GetCrossSection() > 0.0)
            {
                this.GetStockInfo(layout.firstStock, out width, out height, out bool _);
                // A stock with no leftover piece counts as fully used.
                if (this.GetRemainingPartCountOnStock(layout.firstStock) <= 0)
                    return 1.0;
                int remainingPartIndex = this.GetRemainingPartIndexOnStock(layout.firstStock, 0);
                this.GetRemainingLinearPart(remainingPartIndex, out int _, out double remainingLength, out double _, out double remainingAngle);
                // The leftover length is shortened by the offset its angle produces over the cross
                // section. Example: a stock 6000 long with a leftover of 1000 and an offset of 0
                // gives (6000 - 1000) / 6000 ≈ 0.833.
                remainingLength -= Math.Abs(FentavanMathHelper.GetCotangentOffset(remainingAngle, this.m_Manager.GetXmlConfigOperation().GetCrossSection()));
                return (width - remainingLength) / width;
            }

            // Sheet measure: sums the area of each placed part on the stock, and usedHeight keeps
            // the height of the last part enumerated.
            int partCountOnStock = this.GetPartCountOnStock(layout.firstStock);
            for (int index = 0; index < partCountOnStock; ++index)
            {
                int partIndexOnStock = this.GetPartIndexOnStock(layout.firstStock, index);
                this.GetResultPart(partIndexOnStock, out int _, out width, out height, out double _, out double _, out bool _);
                usedArea += width * height;
                usedHeight = height;
            }
            this.GetStockInfo(layout.firstStock, out width, out height, out bool _);
            // The denominator uses the larger of the stock height and that last part height.
            // Example: a stock of 1000 x 500 with parts of 400 x 500 and 300 x 500 gives 350000 /
            // 500000 = 0.7, and a stock with no parts gives 0.
            if (height < usedHeight)
                height = usedHeight;
            return usedArea / (width * height);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetPartCountOnStock(int aStock)
        {
            // A stock with no entry in the manager's part lists yields null here and counts as
            // having no parts.
            IntColumn partCount = this.m_Manager.GetPartCount(aStock);
            return partCount != null ? partCount.GetSize() : 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetPartIndexOnStock(int aStock, int aPart)
        {
            // Returns the index of the aPart-th part on the stock, mapped through the part order
            // map, or -1 for a stock without parts or an aPart outside 0 to count - 1. The result
            // is what GetResultPart and GetResultLinearPart expect as their index.
            IntColumn partCount = this.m_Manager.GetPartCount(aStock);
            if (partCount == null)
                return -1;
            return aPart >= 0 && aPart < partCount.GetSize() ? this.LinearToUserCutIndex2(partCount.Get(aPart)) : -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetRemainingPartCountOnStock(int aStock)
        {
            // Leftover pieces use a separate per-stock list, where null means none.
            IntColumn remainingPartCount = this.m_Manager.GetRemainingPartCount(aStock);
            return remainingPartCount != null ? remainingPartCount.GetSize() : 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetRemainingPartIndexOnStock(int aStock, int aPart)
        {
            // Unlike GetPartIndexOnStock, the stored value is returned without mapping, matching
            // GetRemainingPart and GetRemainingLinearPart, which also take it as is.
            IntColumn remainingPartCount = this.m_Manager.GetRemainingPartCount(aStock);
            if (remainingPartCount == null)
                return -1;
            return aPart >= 0 && aPart < remainingPartCount.GetSize() ? remainingPartCount.Get(aPart) : -1;
        }

        /// <summary>
        /// Counts every cut point over all stocks; GetCutsCount reads the same total.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetLinearCutsCount() => this.m_Manager.GetCutResult().GetGeometry().GetTotalCount();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetLinearCut(int aCut, out int aStock, out double aLocation)
        {
            double localAAngle;
            // The angle is read and dropped.
            return this.GetLinearCut(aCut, out aStock, out aLocation, out localAAngle);
        }

        /// <summary>
        /// aCut here indexes all cuts over all stocks, and the stock it falls on comes back in
        /// aStock.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetLinearCut(int aCut, out int aStock, out double aLocation, out double aAngle) => this.m_Manager.GetCutResult().GetGeometry().GetPointAt(aCut, out aStock, out aLocation, out aAngle);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetLinearStockCut(int aStock, int aCut, out double aLocation)
        {
            double localAAngle;
            return this.GetLinearStockCut(aStock, aCut, out aLocation, out localAAngle);
        }

        /// <summary>
        /// Here aCut counts within one stock only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetLinearStockCut(int aStock, int aCut, out double aLocation, out double aAngle) => this.m_Manager.GetCutResult().GetGeometry().GetPoint(aStock, aCut, out aLocation, out aAngle);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetResultLinearPart(int aPart, out int aStock, out double aLength, out double aLocation)
        {
            string empty = string.Empty;
            double localAngleStart;
            double localAngleEnd;
            bool localRotated;
            // Each GetResultLinearPart overload maps aPart through LinearToUserCutIndex, so an
            // out-of-range index reaches the manager as -1. Outputs the caller did not ask for go
            // into locals and are dropped.
            return this.m_Manager.GetResultLinearPart(this.LinearToUserCutIndex(aPart), out aStock, out aLength, out localAngleStart, out localAngleEnd, out aLocation, out empty, out localRotated);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetResultLinearPart(int aPart, out int aStock, out double aLength, out double aLocation, out string aID)
        {
            double localAngleStart;
            double localAngleEnd;
            bool localRotated;
            return this.m_Manager.GetResultLinearPart(this.LinearToUserCutIndex(aPart), out aStock, out aLength, out localAngleStart, out localAngleEnd, out aLocation, out aID, out localRotated);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetResultLinearPart(
          int aPart,
          out int aStock,
          out double aLength,
          out double aAngleStart,
          out double aAngleEnd,
          out double aLocation,
          out bool aRotated)
        {
            // The out argument overwrites this initial value, and the ID is then dropped.
            string empty = string.Empty;
            return this.m_Manager.GetResultLinearPart(this.LinearToUserCutIndex(aPart), out aStock, out aLength, out aAngleStart, out aAngleEnd, out aLocation, out empty, out aRotated);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetResultLinearPart(
          int aPart,
          out int aStock,
          out double aLength,
          out double aAngleStart,
          out double aAngleEnd,
          out double aLocation,
          out bool aRotated,
          out string aID) => this.m_Manager.GetResultLinearPart(this.LinearToUserCutIndex(aPart), out aStock, out aLength, out aAngleStart, out aAngleEnd, out aLocation, out aID, out aRotated);

        /// <summary>
        /// Leftover indexes are passed to the manager unmapped. The manager wants the angle before
        /// the location, so its argument order differs from this method's parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetRemainingLinearPart(int aPart, out int aStock, out double aLength, out double aLocation)
        {
            string empty = string.Empty;
            double localAngle;
            return this.m_Manager.GetRemainingLinearPart(aPart, out aStock, out aLength, out localAngle, out aLocation, out empty);
        }

        /// <summary>
        /// Same call as above but returning the angle; the public order is length, location, angle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetRemainingLinearPart(int aPart, out int aStock, out double aLength, out double aLocation, out double aAngle)
        {
            string empty = string.Empty;
            return this.m_Manager.GetRemainingLinearPart(aPart, out aStock, out aLength, out aAngle, out aLocation, out empty);
        }

        /// <summary>
        /// A linear stock's length is its stock width, and the height, stored as 1.0 for linear
        /// stock, is dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetLinearStockInfo(int aStock, out double aLength, out bool aActive)
        {
            double localAHeight;
            return this.GetStockInfo(aStock, out aLength, out localAHeight, out aActive);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetLinearStockInfo(int aStock, out double aLength, out bool aActive, out string aID)
        {
            double localAHeight;
            return this.GetStockInfo(aStock, out aLength, out localAHeight, out aActive, out aID);
        }

        /// <summary>
        /// Sheet counterpart of GetResultLinearPart: aPart is mapped the same way, and this
        /// overload drops the ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetResultPart(int aPart, out int aStock, out double aWidth, out double aHeight, out double aX, out double aY, out bool aRotated)
        {
            string empty = string.Empty;
            return this.m_Manager.GetResultPart(this.LinearToUserCutIndex(aPart), out aStock, out aWidth, out aHeight, out aX, out aY, out aRotated, out empty);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetResultPart(int aPart, out int aStock, out double aWidth, out double aHeight, out double aX, out double aY, out bool aRotated, out string aID) => this.m_Manager.GetResultPart(this.LinearToUserCutIndex(aPart), out aStock, out aWidth, out aHeight, out aX, out aY, out aRotated, out aID);

        /// <summary>
        /// Leftover sheet pieces use the index unmapped, and this overload drops the ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetRemainingPart(int aPart, out int aStock, out double aWidth, out double aHeight, out double aX, out double aY)
        {
            string empty = string.Empty;
            return this.m_Manager.GetRemainingPart(aPart, out aStock, out aWidth, out aHeight, out aX, out aY, out empty);
        }

        /// <summary>
        /// Stocks are looked up by id in the manager's part item store. Data come back only when
        /// the manager's IsPartCountThanZero check passes and aStock is below that store's count;
        /// otherwise the outputs are zeros, false and an empty ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetStockInfo(int aStock, out double aWidth, out double aHeight, out bool aActive, out string aID)
        {
            if (this.m_Manager.IsPartCountThanZero() && aStock < this.m_Manager.GetPartItem().GetPartCount())
            {
                FentavanActivePart activePartById = this.m_Manager.GetPartItem().GetActivePartById(aStock);
                aWidth = activePartById.GetPartWidth();
                aHeight = activePartById.GetPartHeight();
                // The active flag comes from the stock's IsActive, and the export collectors below
                // skip stocks where it is false.
                aActive = activePartById.IsActive();
                aID = activePartById.GetPartId();
                return true;
            }
            aWidth = 0.0;
            aHeight = 0.0;
            aActive = false;
            aID = string.Empty;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetStockInfo(int aStock, out double aWidth, out double aHeight, out bool aActive)
        {
            string empty = string.Empty;
            return this.GetStockInfo(aStock, out aWidth, out aHeight, out aActive, out empty);
        }

        /// <summary>
        /// Linear images default to 1000 pixels on the long side, as sheet images do.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateLinearStockImage(int aStock, string aImageFileName, int aMaxSize) => this.CreateStockImage(aStock, aImageFileName, aMaxSize, true);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateLinearStockImage(int aStock, string aImageFileName) => this.CreateStockImage(aStock, aImageFileName, 1000, true);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateStockImage(int aStock, string aImageFileName, int aMaxSize) => this.CreateStockImage(aStock, aImageFileName, aMaxSize, false);

        /// <summary>
        /// Renders one stock with its placed parts and leftover pieces into a PNG file. It returns
        /// false when an existing file cannot be deleted or the stock is unknown; other file and
        /// drawing errors are not caught.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CreateStockImage(int aStock, string aImageFileName, int aMaxSize, bool aLinearStock)
        {
            // Clamps the long side of the image to 50 through 4000 pixels, so 20 becomes 50 and
            // 9000 becomes 4000.
            if (aMaxSize < 50)
                aMaxSize = 50;
            else if (aMaxSize > 4000)
                aMaxSize = 4000;

            // The old file is removed before the stock is checked, so a call with an unknown stock
            // still leaves no file behind.
            if (File.Exists(aImageFileName))
            {
                try
                {
                    File.Delete(aImageFileName);
                }
                catch
                {
                    return false;
                }
            }

            if (!this.GetStockInfo(aStock, out double stockWidth, out double stockHeight, out bool _))
                return false;
            // A linear stock is given a height that scales to about 60 pixels: a stock 6000 long
            // at 1000 pixels gets height 360 and ratio about 16.67, giving an image 1000 wide and
            // about 60 high.
            if (aLinearStock)
                stockHeight = 60.0 * (stockWidth / aMaxSize);

            // The long side gets aMaxSize and the short side is rounded up, so a 2800 x 2070 stock
            // at 1000 pixels gives 1000 x 740 (2070 / 2800 x 1000 ≈ 739.3). A square stock takes
            // the else branch, with both sides equal.
            double ratio = stockWidth / stockHeight;
            int imageWidth;
            int imageHeight;
            if (ratio > 1.0)
            {
                imageWidth = aMaxSize;
                imageHeight = (int)Math.Ceiling(aMaxSize / ratio);
            }
            else
            {
                imageHeight = aMaxSize;
                imageWidth = (int)Math.Ceiling(aMaxSize * ratio);
            }

            // The drawing holds three layers in the order they are added: the stock outline, the
            // placed parts, then the leftover pieces.
            var drawing = new LayerCollection();
            var stockItems = new FentavanGClass148();
            var stockPart = new FentavanActivePart(stockWidth, stockHeight, 0, string.Empty);
            stockItems.AddPart(stockPart);
            drawing.Add(stockItems);

            var partItems = new LabelledPartLayer();
            // Heights are labelled only on sheet images, since a linear image's height is the
            // made-up value above.
            partItems.SetShowHeight(!aLinearStock);
            drawing.Add(partItems);
            // Every part below gets stock index 0, because this drawing holds only one stock.
            partItems.SetIndexCount(1);
            int partCountOnStock = this.GetPartCountOnStock(aStock);
            for (int index = 0; index < partCountOnStock; ++index)
            {
                int partIndexOnStock = this.GetPartIndexOnStock(aStock, index);
                RectanglePart rectangleAdv;
                if (aLinearStock)
                {
                    this.GetResultLinearPart(partIndexOnStock, out int _, out double length, out double angleStart, out double angleEnd, out double location, out bool rotated, out string aID);
                    rectangleAdv = new RectanglePart(length, stockHeight);
                    rectangleAdv.SetPartXPlusTrimLeft(location);
                    // The label is the part's ID, or its 1-based result index when the ID is null
                    // or empty; for example, index 4 is labelled 5.
                    rectangleAdv.SetPartId(string.IsNullOrEmpty(aID) ? (partIndexOnStock + 1).ToString() : aID);
                    // A rotated linear part is marked flipped and carries both end angles and the
                    // engine's cross section.
                    rectangleAdv.flipped = rotated;
                    rectangleAdv.crossSection = this.CrossSection;
                    rectangleAdv.startAngle = angleStart;
                    rectangleAdv.endAngle = angleEnd;
                }
                else
                {
                    this.GetResultPart(partIndexOnStock, out int _, out double width, out double height, out double x, out double y, out bool rotated, out string aID);
                    rectangleAdv = new RectanglePart(width, height);
                    rectangleAdv.SetPartXPlusTrimLeft(x);
                    rectangleAdv.SetPartYPlusTrimTop(y);
                    rectangleAdv.SetPartId(string.IsNullOrEmpty(aID) ? (partIndexOnStock + 1).ToString() : aID);
                    // A rotated sheet part has its width and height swapped before it is added.
                    if (rotated)
                        rectangleAdv.WidthAndHeightSwap();
                }
                rectangleAdv.SetStockIndex(0);
                partItems.AddPart(rectangleAdv);
            }

            // Leftover pieces are labelled with their 1-based index in both branches below, never
            // with an ID.
            var remainingItems = new FentavanGClass150();
            remainingItems.SetShowHeight(!aLinearStock);
            drawing.Add(remainingItems);
            remainingItems.SetIndexCount(1);
            int remainingPartCountOnStock = this.GetRemainingPartCountOnStock(aStock);
            for (int index = 0; index < remainingPartCountOnStock; ++index)
            {
                int remainingPartIndexOnStock = this.GetRemainingPartIndexOnStock(aStock, index);
                RectanglePart remainingAdv;
                if (aLinearStock)
                {
                    // Only one angle is read for a leftover linear piece, and it is stored as the
                    // start angle.
                    this.GetRemainingLinearPart(remainingPartIndexOnStock, out int _, out double length, out double location, out double angle);
                    remainingAdv = new RectanglePart(length, stockHeight);
                    remainingAdv.SetPartId((remainingPartIndexOnStock + 1).ToString());
                    remainingAdv.SetPartXPlusTrimLeft(location);
                    remainingAdv.startAngle = angle;
                    remainingAdv.crossSection = this.CrossSection;
                }
                else
                {
                    this.GetRemainingPart(remainingPartIndexOnStock, out int _, out double width, out double height, out double x, out double y);
                    remainingAdv = new RectanglePart(width, height);
                    remainingAdv.SetPartId((remainingPartIndexOnStock + 1).ToString());
                    remainingAdv.SetPartXPlusTrimLeft(x);
                    remainingAdv.SetPartYPlusTrimTop(y);
                }
                remainingAdv.SetStockIndex(0);
                remainingItems.AddPart(remainingAdv);
            }

            // Bounds and item preparation run on the whole drawing once all three layers are
            // filled.
            drawing.UpdateBounds();
            drawing.PrepareItems();
            drawing.ReleaseItems();
            // The bitmap is one pixel larger on each axis than the computed size.
            using (var bitmap = new Bitmap(imageWidth + 1, imageHeight + 1))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    // Rendering uses a GDI device context taken from the Graphics object; the
                    // finally block hands it back even if rendering throws, before the Graphics is
                    // disposed and the bitmap is saved.
                    IntPtr hdc = graphics.GetHdc();
                    try
                    {
                        drawing.RenderItems(hdc);
                    }
                    finally
                    {
                        graphics.ReleaseHdc(hdc);
                    }
                }
                // The image is saved as PNG whatever extension the file name has.
                bitmap.Save(aImageFileName, ImageFormat.Png);
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateStockImage(int aStock, string aImageFileName) => this.CreateStockImage(aStock, aImageFileName, 1000, false);

        /// <summary>
        /// Builds the lists shared by the DXF and CSV part exports: one rectangle for each active
        /// stock in every layout's stock range and one for each placed part on it, each tagged with
        /// its stock index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CollectStockAndPartItems(out FentavanRemainingItemList stockList, out FentavanRemainingItemList partList, bool aIncludePartIDs)
        {
            partList = new FentavanRemainingItemList();
            stockList = new FentavanRemainingItemList();
            for (int layoutIndex = 0; layoutIndex < this.LayoutCount; ++layoutIndex)
            {
                if (!this.GetLayoutInfo(layoutIndex, out int aFirstStock, out int aStockCount))
                    continue;
                // Stocks are visited as consecutive runs starting at each layout's first stock.
                for (int stockIndex = aFirstStock; stockIndex < aFirstStock + aStockCount; ++stockIndex)
                {
                    this.GetStockInfo(stockIndex, out double aStockWidth, out double aStockHeight, out bool aActive);
                    if (!aActive)
                        continue;
                    var stockAdv = new RectanglePart(aStockWidth, aStockHeight);
                    stockAdv.SetStockIndex(stockIndex);
                    stockList.AddPartToRemainingItem(stockAdv);

                    int partCountOnStock = this.GetPartCountOnStock(stockIndex);
                    for (int index = 0; index < partCountOnStock; ++index)
                    {
                        int partIndexOnStock = this.GetPartIndexOnStock(stockIndex, index);
                        // Parts whose lookup returns false are left out.
                        if (!this.GetResultPart(partIndexOnStock, out int _, out double aWidth, out double aHeight, out double aX, out double aY, out bool aRotated, out string aID))
                            continue;
                        var rectangleAdv = new RectanglePart(aWidth, aHeight);
                        rectangleAdv.SetPartXPlusTrimLeft(aX);
                        rectangleAdv.SetPartYPlusTrimTop(aY);
                        // A missing ID falls back to the 1-based result index; with
                        // aIncludePartIDs false, every label is empty.
                        if (string.IsNullOrEmpty(aID))
                            aID = (partIndexOnStock + 1).ToString();
                        rectangleAdv.SetPartId(aIncludePartIDs ? aID : string.Empty);
                        // Every exported part is marked as rotatable and is swapped here if the
                        // result placed it rotated.
                        rectangleAdv.SetCanRotate(true);
                        rectangleAdv.SetStockIndex(stockIndex);
                        if (aRotated)
                            rectangleAdv.WidthAndHeightSwap();
                        partList.AddPartToRemainingItem(rectangleAdv);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the stock list and a list of cut lines for the cut DXF export. Each cut is stored
        /// as a rectangle spanning its start and end points, so a cut from (0, 500) to (2800, 500)
        /// becomes a 2800 x 0 rectangle at (0, 500).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CollectStockAndCutItems(out FentavanRemainingItemList stockList, out FentavanRemainingItemList cutList, bool aIncludeCutNumbers)
        {
            cutList = new FentavanRemainingItemList();
            stockList = new FentavanRemainingItemList();
            for (int layoutIndex = 0; layoutIndex < this.LayoutCount; ++layoutIndex)
            {
                if (!this.GetLayoutInfo(layoutIndex, out int aFirstStock, out int aStockCount))
                    continue;
                for (int stockIndex = aFirstStock; stockIndex < aFirstStock + aStockCount; ++stockIndex)
                {
                    this.GetStockInfo(stockIndex, out double aStockWidth, out double aStockHeight, out bool aActive);
                    if (!aActive)
                        continue;
                    var stockAdv = new RectanglePart(aStockWidth, aStockHeight);
                    stockAdv.SetStockIndex(stockIndex);
                    stockList.AddPartToRemainingItem(stockAdv);

                    // Cut numbers restart at 1 for each stock and run through the trim cuts first,
                    // then the other cuts; a cut that cannot be read is skipped without using a
                    // number.
                    int cutNumber = 1;
                    int trimCutCount = this.GetStockTrimCutCount(stockIndex);
                    for (int index = 0; index < trimCutCount; ++index)
                    {
                        // Trim cuts come from the result summary, not from the cut geometry.
                        if (!this.GetStockTrimCut(stockIndex, index, out double left, out double top, out double right, out double bottom))
                            continue;
                        var rectangleAdv = new RectanglePart(right - left, bottom - top);
                        rectangleAdv.SetPartXPlusTrimLeft(left);
                        rectangleAdv.SetPartYPlusTrimTop(top);
                        rectangleAdv.SetPartId(aIncludeCutNumbers ? cutNumber.ToString() : string.Empty);
                        rectangleAdv.SetStockIndex(stockIndex);
                        cutList.AddPartToRemainingItem(rectangleAdv);
                        ++cutNumber;
                    }

                    // The stock's regular cuts from the cut geometry continue the numbering, so
                    // two trim cuts and three regular cuts are numbered 1 to 5.
                    int cutCount = this.GetStockCutCount(stockIndex);
                    for (int index = 0; index < cutCount; ++index)
                    {
                        if (!this.GetStockCut(stockIndex, index, out double left, out double top, out double right, out double bottom))
                            continue;
                        var rectangleAdv = new RectanglePart(right - left, bottom - top);
                        rectangleAdv.SetPartXPlusTrimLeft(left);
                        rectangleAdv.SetPartYPlusTrimTop(top);
                        rectangleAdv.SetPartId(aIncludeCutNumbers ? cutNumber.ToString() : string.Empty);
                        rectangleAdv.SetStockIndex(stockIndex);
                        cutList.AddPartToRemainingItem(rectangleAdv);
                        ++cutNumber;
                    }
                }
            }
        }

        /// <summary>
        /// Common writer for all exports: removes an existing file first and returns false if that
        /// fails, then creates the file and lets the export object write to the stream, which the
        /// using block closes. Errors from creating or writing the file are not caught here and
        /// reach the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool WriteExportFile(string aFileName, FentavanAbstractExportFile aExportFile)
        {
            if (File.Exists(aFileName))
            {
                try
                {
                    File.Delete(aFileName);
                }
                catch
                {
                    return false;
                }
            }
            using (var fileStream = new FileStream(aFileName, FileMode.Create))
                aExportFile.WriteFile(fileStream);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExportToDXF(string aFileName, bool aIncludePartIDs)
        {
            // Stocks and parts are gathered first, then handed to the DXF writer; part IDs are
            // included only on request.
            CollectStockAndPartItems(out FentavanRemainingItemList stockList, out FentavanRemainingItemList partList, aIncludePartIDs);
            FentavanWirteExportFile fentavanWirteExportFile = new FentavanWirteExportFile(stockList);
            fentavanWirteExportFile.SetParts(partList);
            return this.WriteExportFile(aFileName, fentavanWirteExportFile);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExportCutsToDXF(string aFileName, bool aIncludeCutNumber, bool aIncludeStockPanel)
        {
            CollectStockAndCutItems(out FentavanRemainingItemList stockList, out FentavanRemainingItemList cutList, aIncludeCutNumber);
            // aIncludeStockPanel goes to the writer together with the stock list, and cut numbers
            // follow the per-stock numbering of CollectStockAndCutItems.
            var fentavanGclass80 = new CutLineDxfWriter(stockList, aIncludeStockPanel);
            fentavanGclass80.SetParts(cutList);
            return this.WriteExportFile(aFileName, fentavanGclass80);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExportToCSV(string aFileName)
        {
            // The CSV always includes part IDs, using the 1-based index for parts that have none.
            CollectStockAndPartItems(out FentavanRemainingItemList stockList, out FentavanRemainingItemList partList, true);
            FentavanExportCsvFile csvFile = new FentavanExportCsvFile(stockList);
            csvFile.SetParts(partList);
            return this.WriteExportFile(aFileName, csvFile);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetPartCutsCount(int aPart)
        {
            // Returns the number of cut segments recorded for one placed part by the board
            // optimizer; the result is 0 when no optimizer exists or the mapped index is outside
            // its part count.
            int userCutIndex = this.LinearToUserCutIndex(aPart);
            if (this.m_Manager.GetBoardOptimizer() == null || userCutIndex < 0 || userCutIndex >= this.m_Manager.GetBoardOptimizer().GetPartCount())
                return 0;
            return this.m_Manager.GetBoardOptimizer().GetCutCount(userCutIndex);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetPartCut(int aPart, int aCut, out int aStock, out double aStart_X, out double aStart_Y, out double aEnd_X, out double aEnd_Y)
        {
            // Outputs are set to -1 and zeros first, so every false return leaves them defined.
            aStock = -1;
            aStart_X = 0.0;
            aStart_Y = 0.0;
            aEnd_X = 0.0;
            aEnd_Y = 0.0;
            int userCutIndex = this.LinearToUserCutIndex(aPart);
            if (this.m_Manager.GetBoardOptimizer() == null || userCutIndex < 0 || userCutIndex >= this.m_Manager.GetBoardOptimizer().GetPartCount())
                return false;
            // An aCut at or past the part's cut count gives false; GetPartCutsCount maps aPart
            // again on its own.
            if (aCut >= this.GetPartCutsCount(aPart))
                return false;
            // aStock comes from the optimizer's GetPartIndex for the mapped index.
            aStock = this.m_Manager.GetBoardOptimizer().GetPartIndex(userCutIndex);

            var start = new PointD(0.0, 0.0);
            var end = new PointD(0.0, 0.0);
            // The optimizer fills both points through ref, and their X and Y are then copied to
            // the outputs.
            this.m_Manager.GetBoardOptimizer().GetCut(userCutIndex, aCut, ref start, ref end);

            aStart_X = start.X;
            aStart_Y = start.Y;
            aEnd_X = end.X;
            aEnd_Y = end.Y;
            return true;
        }

        /// <summary>
        /// Same total as GetLinearCutsCount, counting every cut across all stocks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetCutsCount() => this.m_Manager.GetCutResult().GetGeometry().GetTotalCount();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetCut(
          int aCut,
          out int aStock,
          out double aStart_X,
          out double aStart_Y,
          out double aEnd_X,
          out double aEnd_Y)
        {
            // aCut indexes all cuts over all stocks, and the owning stock comes back in aStock.
            return m_Manager.GetCutResult().GetGeometry().GetLineAt(aCut, out aStock, out aStart_X, out aStart_Y, out aEnd_X, out aEnd_Y);
        }

        /// <summary>
        /// Per-stock count of regular cuts; trim cuts are counted separately by
        /// GetStockTrimCutCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetStockCutCount(int aStock) => m_Manager.GetCutResult().GetGeometry().GetGroupItemCount(aStock);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetStockCut(
          int aStock,
          int aCut,
          out double aStart_X,
          out double aStart_Y,
          out double aEnd_X,
          out double aEnd_Y)
        {
            return m_Manager.GetCutResult().GetGeometry().GetLine(aStock, aCut, out aStart_X, out aStart_Y, out aEnd_X, out aEnd_Y);
        }

        /// <summary>
        /// Trim cuts per stock come from the manager's result summary.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetStockTrimCutCount(int aStock) => m_Manager.GetResultSummary().GetGroupItemCount(aStock);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetStockTrimCut(
          int aStock,
          int aCut,
          out double aStart_X,
          out double aStart_Y,
          out double aEnd_X,
          out double aEnd_Y)
        {           
            return m_Manager.GetResultSummary().GetLine(aStock, aCut, out aStart_X, out aStart_Y, out aEnd_X, out aEnd_Y);
        }

        /// <summary>
        /// These properties forward straight to the stock task without checks, except
        /// UseLayoutMinimization and MaxDecimalPoint below.
        /// </summary>
        public double SawWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetSawWidth();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetSawWidth(value);
        }

        public double TrimLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetTrimLeft();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetTrimLeft(value);
        }

        public double TrimTop
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetTrimTop();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetTrimTop(value);
        }

        public double TrimRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetTrimRight();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetTrimRight(value);
        }

        public double TrimBottom
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetTrimBottom();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetTrimBottom(value);
        }

        public bool CompleteMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetCompleteMode();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetCompleteMode(value);
        }

        public double WasteSizeMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetWasteSizeMin();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetWasteSizeMin(value);
        }

        /// <summary>
        /// Stored as a number: true writes 100.0 and false writes 0.0, and any positive stored
        /// value reads back as true.
        /// </summary>
        public bool UseLayoutMinimization
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetUseLayoutMinimization() > 0.0;
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetUseLayoutMinimization(value ? 100.0 : 0.0);
        }

        public int MaxLayoutSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetMaxLayoutSize();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetMaxLayoutSize(value);
        }

        public int MaxCutLevel
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetMaxCutLevel();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetMaxCutLevel(value);
        }

        public double CrossSection
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetCrossSection();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetCrossSection(value);
        }

        public bool LinearAllowRotate
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetLinearAllowRotate();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetLinearAllowRotate(value);
        }

        public bool LinearExactAngle
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetLinearExactAngle();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetLinearExactAngle(value);
        }

        public bool MinimizeSheetRotation
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetMinimizeSheetRotation();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetMinimizeSheetRotation(value);
        }

        public int LinearMaxSizePerStock
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetLinearMaxSizePerStock();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetLinearMaxSizePerStock(value);
        }

        public double LinearMaxSizePerStockThreshold
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.GetLinearMaxSizePerStockThreshold();
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.SetLinearMaxSizePerStockThreshold(value);
        }

        public int MaxDecimalPoint
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => m_StockTask.MaxDecimalPoint;
            // Setting clamps to 0 through 6, so 9 is stored as 6 and -2 as 0; reading returns the
            // stored value as is.
            [MethodImpl(MethodImplOptions.NoInlining)] set => m_StockTask.MaxDecimalPoint = value < 0 ? 0 : value > 6 ? 6 : value;
        }

        public int PartCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Uses the manager's part item list when it has parts, and otherwise takes the
                // count from the stock task's full part list.
                return this.m_Manager.GetPartItemList().GetPartCount() == 0 ? m_StockTask.GetAllPartList().GetDicBoardsCount() : this.m_Manager.GetPartItemList().GetPartCount();
            }
        }

        /// <summary>
        /// Size of the manager's list of leftover pieces.
        /// </summary>
        public int RemainingPartCount => this.m_Manager.GetRemainingItemList().GetPartCount();

        /// <summary>
        /// StockCount and LinearStockCount read the same count, the size of the store that
        /// GetStockInfo looks stocks up in.
        /// </summary>
        public int StockCount => this.m_Manager.GetPartItem().GetPartCount();

        public int UsedStockCount => this.m_Manager.GetUserdStockCount();

        public int LinearStockCount => this.m_Manager.GetPartItem().GetPartCount();

        /// <summary>
        /// Linear and sheet work share one used-stock count.
        /// </summary>
        public int UsedLinearStockCount => this.UsedStockCount;

        /// <summary>
        /// Length of the layout list that GetLayoutInfo and the collectors index into.
        /// </summary>
        public int LayoutCount => this.m_Manager.GetLayoutInfo().Count;

        public int MaxPartSizes => this.m_Manager.GetMaxPartSizes();

        public int MaxSizeSizes => this.m_Manager.GetMaxSizeSizes();

        public double ElapsedTime => this.m_Manager.GetElapsedTime();

        public int PlacedPartCount => this.m_Manager.GetPlacedPartCount();

        public string Version => "2.2.8.0";

    }
}
