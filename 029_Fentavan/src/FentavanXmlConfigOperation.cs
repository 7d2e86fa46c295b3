/*
 * Holds the settings of a cutting job (kerf, four trims, modes, flags, a default sheet and lists
 * of parts, stock sheets and saved layout positions), reads and writes them as XML attributes and
 * child elements, and turns them into sheet and part objects for the cutting engine.
 * ReadXmlConfigInfo and WirteXmlConfigInfo use the same attribute keys, and ReadXmlStream and
 * WriteXmlStream use the same four element keys in the same order, so a saved file loads back into
 * the same fields. The kerf is added to each part size in AddPartsFromConfig and removed again in
 * InitPartXAndY. Sheets built by InitActivePart have their trims taken off and the kerf added, and
 * RestoreStockSizes undoes that, so these calls are meant to be used in pairs. Most number setters
 * round to MaxDecimalPoint places.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using Fentavan.DataCutting;
using Fentavan.DataCutting.Items;

  [System.Runtime.InteropServices.ComVisible(false)]
  public class FentavanXmlConfigOperation : FentavanBaseXmlConfig
  {
    /// <summary>
    /// Sheet size used by InitActivePart when the stock list is empty (both sides) or in strip mode
    /// (width only).
    /// </summary>
    private FentavanPriorityPartXmlConfig _defaultStock;
    /// <summary>
    /// Kerf. It is added to every part side in AddPartsFromConfig and to every sheet side in
    /// AddActivePart, and taken off again later.
    /// </summary>
    private FentavanNumberDataModel _sawWidth;
    private FentavanXmlConfigEntity _allPartList;
    /// <summary>
    /// Saved part positions. AddActivePart applies the entries whose sheet number matches the sheet
    /// it has just created.
    /// </summary>
    private PartXYXmlConfigEntity _partLayoutList;
    /// <summary>
    /// Stock sheet list, exposed through GetXmlConfig. When it has entries it replaces the default
    /// stock in InitActivePart.
    /// </summary>
    private FentavanXmlConfigEntity _stockList;
    private bool _isModified;
    /// <summary>
    /// Modes 0, 2, 4, 6, 9 and 10 count as strip mode in IsStripMode. Any other value uses stock
    /// sheets.
    /// </summary>
    private int _optimizationMode;
    private int _unit;
    private string _configName;
    private double _factor;
    private FentavanNumberDataModel _trimLeft;
    private FentavanNumberDataModel _trimTop;
    private FentavanNumberDataModel _trimRight;
    private FentavanNumberDataModel _trimBottom;
    private int _maxCutLevel;
    private FentavanNumberDataModel _optionValue1;
    private FentavanNumberDataModel _optionValue2;
    /// <summary>
    /// Set by InitActivePart on each call. It is false in strip mode, copied from the stock list
    /// when that list has entries, and true when 500 default sheets are generated.
    /// </summary>
    private bool _isDetection;
    private string _unitSymbol;
    private FentavanWastePartControlEnum _wastePartControl;
    private FentavanNumberDataModel _wasteSizeMin;
    private FentavanNumberDataModel _useLayoutMinimization;
    private int _maxLayoutSize;
    private bool _optionFlag;
    private bool _completeMode;
    private OrientationEnum _orientation;
    private bool _rollMode;
    private FentavanNumberDataModel _crossSection;
    private bool _linearAllowRotate;
    private bool _linearExactAngle;
    private bool _minimizeSheetRotation;
    private int _linearMaxSizePerStock;
    private FentavanNumberDataModel _linearMaxSizePerStockThreshold;
    /// <summary>
    /// Decimal places used by Math.Round in the setters and when sizes are read from configs. Like
    /// any int field it starts at 0, so until it is set values round to whole numbers with
    /// Math.Round's default to-even rule, for example 2.5 becomes 2.
    /// </summary>
    public int MaxDecimalPoint;
    /// <summary>
    /// Number of sheets InitStockList creates when it is called with a count of zero or less.
    /// </summary>
    public int _stockCount;

    /// <summary>
    /// New settings: the stock, part and layout lists and the number values are created empty,
    /// then given the defaults of InitXmlConfigData.
    /// </summary>
    public FentavanXmlConfigOperation()
    {
      this._defaultStock = new FentavanPriorityPartXmlConfig();
      this._sawWidth = new FentavanNumberDataModel();
      this._allPartList = new FentavanXmlConfigEntity();
      this._partLayoutList = new PartXYXmlConfigEntity();
      this._stockList = new FentavanXmlConfigEntity();
      this._configName = string.Empty;
      this._trimLeft = new FentavanNumberDataModel();
      this._trimTop = new FentavanNumberDataModel();
      this._trimRight = new FentavanNumberDataModel();
      this._trimBottom = new FentavanNumberDataModel();
      this._optionValue1 = new FentavanNumberDataModel();
      this._optionValue2 = new FentavanNumberDataModel();
      this._wasteSizeMin = new FentavanNumberDataModel();
      this._useLayoutMinimization = new FentavanNumberDataModel();
      this._crossSection = new FentavanNumberDataModel();
      this._linearMaxSizePerStockThreshold = new FentavanNumberDataModel();
      this.InitXmlConfigData();
    }

    /// <summary>
    /// Loads each setting from an attribute of the current element. Number values go through
    /// ParseRaw, and typed reads supply defaults for missing attributes: complete mode true, exact
    /// angle true, orientation 3, cut level int.MaxValue and the other flags false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void ReadXmlConfigInfo()
    {
      this._sawWidth.ParseRaw(this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11938)));
      this._optimizationMode = this.GetIntAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11958));
      // This goes through SetUnit so that the unit symbol is refreshed. Reading a different unit
      // therefore sets the modified flag, which LoadFromFile then clears.
      this.SetUnit(this.GetIntAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11974)));
      // The config name is taken as a plain string, with no default given.
      this._configName = this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11988));
      this._trimLeft.ParseRaw(this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12002)));
      this._trimTop.ParseRaw(this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12022)));
      this._trimRight.ParseRaw(this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12040)));
      this._trimBottom.ParseRaw(this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12062)));
      this._optionValue1.ParseRaw(this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12086)));
      this._optionValue2.ParseRaw(this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12118)));
      // The default of 1 is read when the attribute is missing. It is cast directly to
      // FentavanWastePartControlEnum.
      this._wastePartControl = (FentavanWastePartControlEnum) this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12146), 1);
      this._wasteSizeMin.ParseRaw(this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12182)));
      // The attribute key here is written after the layout minimization key in WirteXmlConfigInfo.
      // Both methods use the same key for this field, so the differing order does not change the
      // round trip.
      this._maxLayoutSize = this.GetIntAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12210));
      this._useLayoutMinimization.ParseRaw(this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12242)));
      this._optionFlag = this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12270), false);
      this._completeMode = this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12304), true);
      this._orientation = (OrientationEnum) this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12332), 3);
      // int.MaxValue as the default matches InitXmlConfigData.
      this._maxCutLevel = this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12358), int.MaxValue);
      this._crossSection.ParseRaw(this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12384)));
      this._linearAllowRotate = this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12412), false);
      this._linearExactAngle = this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12450), true);
      this._rollMode = this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12486), false);
      this._linearMaxSizePerStock = this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12506), 0);
      this._linearMaxSizePerStockThreshold.ParseRaw(this.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12552)));
    }

    /// <summary>
    /// Reads the four child elements through this.reader: default stock, all parts, saved layout
    /// and stock list. WriteXmlStream writes them in the same order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void ReadXmlStream()
    {
      this._defaultStock.ReadElement(this.reader, HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12616));
      this._allPartList.ReadElement(this.reader, HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12630));
      this._partLayoutList.ReadElement(this.reader, HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12644));
      this._stockList.ReadElement(this.reader, HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12658));
    }

    /// <summary>
    /// Writes every setting as an attribute, using the same keys ReadXmlConfigInfo reads. Number
    /// values are written with ToRawString so that ParseRaw can read them back.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void WirteXmlConfigInfo()
    {
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11938), this._sawWidth.ToRawString());
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11958), this._optimizationMode);
      // The unit is stored as its int. The symbol is not stored, because SetUnit rebuilds it on
      // load.
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11974), this._unit);
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11988), this._configName);
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12002), this._trimLeft.ToRawString());
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12022), this._trimTop.ToRawString());
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12040), this._trimRight.ToRawString());
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12062), this._trimBottom.ToRawString());
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12086), this._optionValue1.ToRawString());
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12118), this._optionValue2.ToRawString());
      // Enums are stored as their int values and cast back when read.
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12146), (int) this._wastePartControl);
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12182), this._wasteSizeMin.ToRawString());
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12242), this._useLayoutMinimization.ToRawString());
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12210), this._maxLayoutSize);
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12270), this._optionFlag);
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12304), this._completeMode);
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12332), (int) this._orientation);
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12358), this._maxCutLevel);
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12384), this._crossSection.ToRawString());
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12412), this._linearAllowRotate);
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12450), this._linearExactAngle);
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12486), this._rollMode);
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12506), this._linearMaxSizePerStock);
      this.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12552), this._linearMaxSizePerStockThreshold.ToRawString());
    }

    /// <summary>
    /// Writes the child elements in the order ReadXmlStream expects.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void WriteXmlStream()
    {
      this._defaultStock.WriteElement(this.writer, HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12616));
      this._allPartList.WriteElement(this.writer, HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12630));
      this._partLayoutList.WriteElement(this.writer, HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12644));
      this._stockList.WriteElement(this.writer, HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12658));
    }

    /// <summary>
    /// Resets the values to the defaults and empties the part, layout and stock lists. Unit, unit
    /// symbol, config name, MaxDecimalPoint, _stockCount and the other fields of the default stock
    /// are left as they are.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitXmlConfigData()
    {
      // The default stock becomes 0 by 0, so InitActivePart without a stock list builds zero-sized
      // sheets until a size is set.
      this._defaultStock.SetX(0.0);
      this._defaultStock.SetY(0.0);
      this._sawWidth.SetNumberData(0.0);
      this._trimLeft.SetNumberData(0.0);
      this._trimTop.SetNumberData(0.0);
      this._trimRight.SetNumberData(0.0);
      this._trimBottom.SetNumberData(0.0);
      this._optionValue1.SetNumberData(0.0);
      this._optionValue2.SetNumberData(0.0);
      this._wastePartControl = FentavanWastePartControlEnum.Yes;
      this._wasteSizeMin.SetNumberData(0.0);
      this._useLayoutMinimization.SetNumberData(0.0);
      this._completeMode = true;
      this._optionFlag = false;
      this._maxLayoutSize = 0;
      this._orientation = OrientationEnum.AutoCut;
      this._maxCutLevel = int.MaxValue;
      this._crossSection.SetNumberData(0.0);
      this._linearAllowRotate = false;
      this._linearExactAngle = true;
      this._minimizeSheetRotation = false;
      this._rollMode = false;
      this._linearMaxSizePerStock = 0;
      // The threshold is the only number value here that does not start at zero.
      this._linearMaxSizePerStockThreshold.SetNumberData(0.5);
      // Mode 3 is not in the IsStripMode set, so new settings use stock-list sheets.
      this._optimizationMode = 3;
      this._allPartList.ClearBoards();
      this._partLayoutList.ClearBoards();
      this._stockList.ClearBoards();
    }

    /// <summary>
    /// Supplies the reader for LoadFromFile. The version here returns null, which makes
    /// LoadFromFile do nothing, so a derived class overrides it to open the file.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual XmlReader CreateReader(string fileName)
    {
      return (XmlReader) null;
    }

    /// <summary>
    /// Reads the root element and then clears the modified flag, because reading the unit through
    /// SetUnit can set it. If the read throws, the flag is not cleared, but the reader is still
    /// closed in the finally block.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoadFromFile(string fileName)
    {
      XmlReader xmlReader = this.CreateReader(fileName);
      if (xmlReader != null)
      {
        try
        {
          this.ReadElement(xmlReader, HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12674));
          this.SetModified(false);
        }
        finally
        {
          xmlReader.Close();
        }
      }
    }

    /// <summary>
    /// Supplies the writer for SaveToFile. The version here returns null, which makes SaveToFile
    /// write nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual XmlWriter CreateWriter(string fileName)
    {
      return (XmlWriter) null;
    }

    /// <summary>
    /// Writes the root element under the same key LoadFromFile reads. The modified flag is not
    /// changed here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveToFile(string fileName)
    {
      XmlWriter xmlWriter = this.CreateWriter(fileName);
      if (xmlWriter != null)
      {
        try
        {
          // WriteElement writes the root element, and the overrides above fill in its attributes
          // and children.
          this.WriteElement(xmlWriter, HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12674));
        }
        finally
        {
          xmlWriter.Close();
        }
      }
    }

    /// <summary>
    /// Empties remainingItems and then expands each active config into GetCount separate parts. A
    /// count of 0 or less adds nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddPartsFromConfig(
      FentavanXmlConfigEntity xmlConfigEntity,
      FentavanRemainingItemList remainingItems)
    {
      remainingItems.ClearRemainingItem();
      // The kerf is read once, so all parts get the same value.
      double sawWidth = this.GetSawWidth();
      for (int index = 0; index < xmlConfigEntity.GetDicBoardsCount(); ++index)
      {
        FentavanPartXmlConfig config = xmlConfigEntity.GetBoardsListFromIndex(index);
        if (config.GetActive())
        {
          for (int copy = 0; copy < config.GetCount(); ++copy)
          {
            // Sizes are rounded and then the kerf is added. For example, 600 by 400 with a kerf of
            // 4 gives a 604 by 404 part, which InitPartXAndY later cuts back.
            RectanglePart part = new RectanglePart(Math.Round(config.GetX(), this.MaxDecimalPoint) + sawWidth, Math.Round(config.GetY(), this.MaxDecimalPoint) + sawWidth);
            part.SetPartId(config.GetStockId());
            part.SetCanRotate(config.GetRotatable());
            part.widthText = config.widthText;
            part.heightText = config.heightText;
            part.SetPartObjectNumber(config.GetTag());
            part.startAngle = config.angleStart;
            part.endAngle = config.angleEnd;
            // Every part gets the current cross section, not a value from its own config.
            part.crossSection = this.GetCrossSection();
            remainingItems.AddPartToRemainingItem(part);
          }
        }
      }
    }

    /// <summary>
    /// Expands the main part list into remainingItems, clearing it first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddCurentPartsList(FentavanRemainingItemList remainingItems)
    {
      this.AddPartsFromConfig(this.GetAllPartList(), remainingItems);
    }

    /// <summary>
    /// Creates one sheet. Its usable size is the given size plus the kerf minus the trims: 2440
    /// wide with a kerf of 4 and trims of 10 on each side gives 2440 + 4 - 20 = 2424.
    /// RestoreStockSizes reverses this.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddActivePart(
      FentavanPartItem partItem,
      double width,
      double height,
      int priority,
      string stockId)
    {
      FentavanActivePart activePart = partItem.CreateActivePart(width + this.GetSawWidth() - this.GetTrimLeft() - this.GetTrimRight(), height + this.GetSawWidth() - this.GetTrimTop() - this.GetTrimBottom(), false, priority, stockId);
      // The part count after CreateActivePart, minus one, is the index of the sheet just added,
      // which is the number that saved layout entries are matched against.
      int sheetNo = partItem.GetPartCount() - 1;
      // Every saved layout entry is checked against this sheet number.
      for (int index = 0; index < this.GetPartLayoutList().GetDicBoardsCount(); ++index)
      {
        FentavanPartXYXml fentavanPartXyXml = this.GetPartLayoutList().GetPartXY(index);
        // Saved positions are moved by the left and top trims so that they line up with the
        // trimmed sheet. If several entries match, each is applied in turn.
        if (fentavanPartXyXml.GetSheetNo() == sheetNo)
          activePart.SetActivePart(fentavanPartXyXml.GetPartX() - this.GetTrimLeft(), fentavanPartXyXml.GetPartY() - this.GetTrimTop(), fentavanPartXyXml.GetX(), fentavanPartXyXml.GetY());
      }
    }

    /// <summary>
    /// Rebuilds the sheet list from the settings in one of three ways: a single strip sheet, sheets
    /// from the stock list, or 500 copies of the default stock.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitActivePart(FentavanPartItem _partItem)
    {
      _partItem.ClearParts();
      this._isDetection = false;
      if (this.IsStripMode())
      {
        // A strip uses the default stock width and a height of 1 + trimTop + trimBottom. In
        // AddActivePart the trims cancel out, so the strip height ends up as 1 plus the kerf.
        this.AddActivePart(_partItem, Math.Round(this.GetDefaultStock().GetX(), this.MaxDecimalPoint), 1.0 + this.GetTrimTop() + this.GetTrimBottom(), 0, string.Empty);
        return;
      }
      // A non-empty stock list takes precedence over the default stock.
      if (this._stockList.GetDicBoardsCount() > 0)
      {
        this._isDetection = this._stockList.GetIsDetection();
        int count = this._stockList.GetDicBoardsCount();
        for (int stockIndex = 0; stockIndex < count; ++stockIndex)
        {
          FentavanPriorityPartXmlConfig boardsListFromIndex = (FentavanPriorityPartXmlConfig) this._stockList.GetBoardsListFromIndex(stockIndex);
          if (boardsListFromIndex.GetActive())
          {
            // A stock entry with count n gives n sheets with the same size, priority and id.
            // Inactive entries give none.
            for (int index = 0; index < boardsListFromIndex.GetCount(); ++index)
              this.AddActivePart(_partItem, Math.Round(boardsListFromIndex.GetX(), this.MaxDecimalPoint), Math.Round(boardsListFromIndex.GetY(), this.MaxDecimalPoint), boardsListFromIndex.GetPriority(), boardsListFromIndex.GetStockId());
          }
        }
        return;
      }
      // With no stock list, detection is turned on and 500 default sheets are created, with ids
      // "0" to "499" taken from the loop index.
      this._isDetection = true;
      for (int sheetIndex = 0; sheetIndex < 500; ++sheetIndex)
        this.AddActivePart(_partItem, Math.Round(this.GetDefaultStock().GetX(), this.MaxDecimalPoint), Math.Round(this.GetDefaultStock().GetY(), this.MaxDecimalPoint), 0, sheetIndex.ToString());
    }

    /// <summary>
    /// Adds stockCount stock entries, each with a count of 1, as active, not rotatable and with the
    /// given priority.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitStockList(
      double stockWidth,
      double stockHeight,
      int stockCount,
      string stockId,
      int priority)
    {
      // A count of zero or less means "use _stockCount", and it also turns detection on in the
      // stock list.
      if (stockCount <= 0)
      {
        stockCount = this._stockCount;
        this.GetXmlConfig().SetIsDetection(true);
      }
      for (int index = 0; index < stockCount; ++index)
      {
        FentavanPriorityPartXmlConfig config = new FentavanPriorityPartXmlConfig();
        // With an empty id, each entry gets the list size before it is added. Starting from an
        // empty list, the ids are "0", "1", "2" and so on.
        if (stockId == string.Empty)
          config.SetStockId(this.GetXmlConfig().GetDicBoardsCount().ToString());
        else
          config.SetStockId(stockId);
        config.SetX(stockWidth);
        config.SetY(stockHeight);
        config.SetCount(1);
        config.SetActive(true);
        config.SetRotatable(false);
        config.SetPriority(priority);
        this.GetXmlConfig().AddBoardXmlConfig(config);
      }
    }

    /// <summary>
    /// Adds count separate entries to the main part list instead of one entry with that count. Each
    /// has a count of 1, is active, and stores partName and partInfo in the width and height text
    /// fields.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddRectangleParts(
      double width,
      double height,
      int count,
      string stockId,
      string partName,
      string partInfo,
      bool rotateEnable)
    {
      for (int index = 0; index < count; ++index)
      {
        FentavanPartXmlConfig config = new FentavanPartXmlConfig();
        config.SetX(width);
        config.SetY(height);
        // The tag is the list size before the add, so tags run 0, 1, 2 and so on when the list
        // starts empty.
        config.SetTag(this.GetAllPartList().GetDicBoardsCount());
        config.SetStockId(stockId);
        config.widthText = partName;
        config.heightText = partInfo;
        config.SetCount(1);
        config.SetActive(true);
        config.SetRotatable(rotateEnable);
        this.GetAllPartList().AddBoardXmlConfig(config);
      }
    }

    /// <summary>
    /// Linear parts are stored as length by 1, cannot rotate, and keep their end angles. The height
    /// of 1 lets InitPartXAndY keep them, since parts with a side of 0 or less are removed there.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddLinearParts(
      double length,
      int count,
      double angleStart,
      double angleEnd,
      string stockId,
      string partName,
      string partInfo)
    {
      for (int index = 0; index < count; ++index)
      {
        FentavanPartXmlConfig config = new FentavanPartXmlConfig();
        config.SetX(length);
        config.SetY(1.0);
        config.SetTag(this.GetAllPartList().GetDicBoardsCount());
        config.SetStockId(stockId);
        config.widthText = partName;
        config.angleStart = angleStart;
        config.angleEnd = angleEnd;
        config.heightText = partInfo;
        config.SetCount(1);
        config.SetActive(true);
        config.SetRotatable(false);
        this.GetAllPartList().AddBoardXmlConfig(config);
      }
    }

    /// <summary>
    /// Fills cutLines with one group per sheet and adds a line for each trim that is greater than
    /// zero on active sheets. Each line is moved half a line width outward from the trim edge, so
    /// with a left trim of 10 and a line width of 4 the line lies at x = 8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BuildTrimLines(
      FentavanPartItem partModel,
      CutGeometry cutLines,
      double lineWidth,
      bool isVerticalOrientation)
    {
      cutLines.Init();
      // In strip mode the geometry stays empty after Init, so no trim lines are drawn.
      if (this.IsStripMode())
        return;
      cutLines.SetGroupCount(partModel.GetPartCount());
      double halfWidth = lineWidth * 0.5;
      for (int index = 0; index < partModel.GetPartCount(); ++index)
      {
        FentavanPart activePartById = partModel.GetActivePartById(index);
        if (activePartById.IsActive())
        {
          double trimLeft = this.GetTrimLeft();
          double trimTop = this.GetTrimTop();
          double right = activePartById.GetPartXPlusWidth() - this.GetTrimRight();
          double bottom = activePartById.GetPartYPlusHeight2() - this.GetTrimBottom();
          // In vertical orientation the left and right lines run the full sheet height, and the
          // top and bottom lines run only between the side trims.
          if (isVerticalOrientation)
          {
            if (this.GetTrimLeft() > 0.0)
              cutLines.AddLine(index, trimLeft - halfWidth, 0.0, trimLeft - halfWidth, activePartById.GetPartYPlusHeight2());
            if (this.GetTrimRight() > 0.0)
              cutLines.AddLine(index, right + halfWidth, 0.0, right + halfWidth, activePartById.GetPartYPlusHeight2());
            if (this.GetTrimTop() > 0.0)
              cutLines.AddLine(index, trimLeft, trimTop - halfWidth, right, trimTop - halfWidth);
            if (this.GetTrimBottom() > 0.0)
              cutLines.AddLine(index, trimLeft, bottom + halfWidth, right, bottom + halfWidth);
          }
          else
          {
            // In the other orientation the top and bottom lines run the full sheet width, and the
            // side lines run only between the top and bottom trims.
            if (this.GetTrimTop() > 0.0)
              cutLines.AddLine(index, 0.0, trimTop - halfWidth, activePartById.GetPartXPlusWidth(), trimTop - halfWidth);
            if (this.GetTrimBottom() > 0.0)
              cutLines.AddLine(index, 0.0, bottom + halfWidth, activePartById.GetPartXPlusWidth(), bottom + halfWidth);
            if (this.GetTrimLeft() > 0.0)
              cutLines.AddLine(index, trimLeft - halfWidth, trimTop, trimLeft - halfWidth, bottom);
            if (this.GetTrimRight() > 0.0)
              cutLines.AddLine(index, right + halfWidth, trimTop, right + halfWidth, bottom);
          }
        }
      }
    }

    /// <summary>
    /// Changes parts back to net sizes and trimmed positions, and removes any whose width or height
    /// is no longer positive.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitPartXAndY(
      FentavanRemainingItemList partList,
      bool aIsLinear,
      bool keepLinearWidth)
    {
      // The loop runs backward so that RemoveAtItem does not move parts that have not been visited
      // yet.
      for (int index = partList.GetPartCount() - 1; index >= 0; --index)
      {
        FentavanPart part = partList.GetParts(index);
        // The kerf added in AddPartsFromConfig is removed here. For linear parts with keepLinearWidth set,
        // the width keeps its kerf, and linear heights are never changed.
        if (!(keepLinearWidth && aIsLinear))
          part.SetPartWidthReduceSawWidth(part.GetPartWidth() - this.GetSawWidth());
        if (!aIsLinear)
          part.SetPartHeightReduceSawWidth(part.GetPartHeight() - this.GetSawWidth());
        // Every part moves right by the left trim. Only non-linear parts also move down by the top
        // trim.
        part.SetPartXPlusTrimLeft(part.GetPartX() + this.GetTrimLeft());
        if (!aIsLinear)
          part.SetPartYPlusTrimTop(part.GetPartY() + this.GetTrimTop());
        // For example, a part read as 4 wide with a kerf of 4 ends up 0 wide and is removed.
        if (part.GetPartWidth() <= 0.0 || part.GetPartHeight() <= 0.0)
          partList.RemoveAtItem(index);
      }
    }

    /// <summary>
    /// Adds the kerf to a positive minimum waste size. CheckWasterSizeToReduce takes it off again,
    /// and a size of zero or less is left unchanged by both. Both setters round the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CheckWasterSizeMinToSum()
    {
      if (this.GetWasteSizeMin() <= 0.0)
        return;
      this.SetWasteSizeMin(this.GetWasteSizeMin() + this.GetSawWidth());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CheckWasterSizeToReduce()
    {
      if (this.GetWasteSizeMin() <= 0.0)
        return;
      this.SetWasteSizeMin(this.GetWasteSizeMin() - this.GetSawWidth());
    }

    /// <summary>
    /// Changes each sheet back from usable size to full size by adding the trims and taking off the
    /// kerf, which reverses AddActivePart. For example, 2424 + 20 - 4 = 2440. Every sheet is
    /// changed, but only active ones set the model's maximum width and height.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RestoreStockSizes(FentavanPartItem partModel)
    {
      double widthAdd = this.GetTrimLeft() + this.GetTrimRight() - this.GetSawWidth();
      double heightAdd = this.GetTrimTop() + this.GetTrimBottom() - this.GetSawWidth();
      double maxHeight = 0.0;
      double maxWidth = 0.0;
      for (int index = 0; index < partModel.GetPartCount(); ++index)
      {
        FentavanActivePart activePartById = partModel.GetActivePartById(index);
        activePartById.SetPartWidthReduceSawWidth(activePartById.GetPartWidth() + widthAdd);
        activePartById.SetPartHeightReduceSawWidth(activePartById.GetPartHeight() + heightAdd);
        if (activePartById.IsActive())
        {
          maxHeight = Math.Max(maxHeight, activePartById.GetPartHeight());
          maxWidth = Math.Max(maxWidth, activePartById.GetPartWidth());
        }
      }
      // If no sheet is active, the model's size is set to 0 by 0.
      partModel.SetPartWidthReduceSawWidth(maxWidth);
      partModel.SetPartHeightReduceSawWidth(maxHeight);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FentavanXmlConfigEntity GetAllPartList()
    {
      return this._allPartList;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PartXYXmlConfigEntity GetPartLayoutList()
    {
      return this._partLayoutList;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FentavanXmlConfigEntity GetXmlConfig()
    {
      return this._stockList;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetSawWidth()
    {
      return this._sawWidth.GetNumberData();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetSawWidth(double value)
    {
      // The kerf is rounded when it is set, so later additions and subtractions use the rounded
      // value.
      this._sawWidth.SetNumberData(Math.Round(value, this.MaxDecimalPoint));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FentavanPriorityPartXmlConfig GetDefaultStock()
    {
      return this._defaultStock;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetModified(bool value)
    {
      this._isModified = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetOptimizationMode()
    {
      return this._optimizationMode;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsStripMode()
    {
      return this.GetOptimizationMode() == 2 || this.GetOptimizationMode() == 0 || this.GetOptimizationMode() == 4 || this.GetOptimizationMode() == 9 || this.GetOptimizationMode() == 10 || this.GetOptimizationMode() == 6;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetTrimLeft()
    {
      return this._trimLeft.GetNumberData();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetTrimLeft(double value)
    {
      this._trimLeft.SetNumberData(Math.Round(value, this.MaxDecimalPoint));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetTrimTop()
    {
      return this._trimTop.GetNumberData();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetTrimTop(double value)
    {
      this._trimTop.SetNumberData(Math.Round(value, this.MaxDecimalPoint));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetTrimRight()
    {
      return this._trimRight.GetNumberData();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetTrimRight(double value)
    {
      this._trimRight.SetNumberData(Math.Round(value, this.MaxDecimalPoint));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetTrimBottom()
    {
      return this._trimBottom.GetNumberData();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetTrimBottom(double value)
    {
      this._trimBottom.SetNumberData(Math.Round(value, this.MaxDecimalPoint));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetMaxCutLevel()
    {
      return this._maxCutLevel;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetMaxCutLevel(int value)
    {
      this._maxCutLevel = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetFactor(double value)
    {
      this._factor = value;
    }

    /// <summary>
    /// Sets the modified flag only when the unit actually changes. The symbol is always rebuilt:
    /// unit 2 gets one symbol and every other value gets the other.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetUnit(int unit)
    {
      if (this._unit != unit)
        this.SetModified(true);
      this._unit = unit;
      if (this._unit == 2)
        this._unitSymbol = HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(12686);
      else
        this._unitSymbol = HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2142);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetMaxLayoutSize()
    {
      return this._maxLayoutSize;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetMaxLayoutSize(int value)
    {
      this._maxLayoutSize = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetWasteSizeMin()
    {
      return this._wasteSizeMin.GetNumberData();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetWasteSizeMin(double value)
    {
      this._wasteSizeMin.SetNumberData(Math.Round(value, this.MaxDecimalPoint));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetCrossSection()
    {
      return this._crossSection.GetNumberData();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCrossSection(double value)
    {
      this._crossSection.SetNumberData(Math.Round(value, this.MaxDecimalPoint));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetLinearAllowRotate()
    {
      return this._linearAllowRotate;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetLinearAllowRotate(bool value)
    {
      this._linearAllowRotate = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetLinearExactAngle()
    {
      return this._linearExactAngle;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetLinearExactAngle(bool value)
    {
      this._linearExactAngle = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetMinimizeSheetRotation()
    {
      return this._minimizeSheetRotation;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetMinimizeSheetRotation(bool value)
    {
      this._minimizeSheetRotation = value;
    }

    /// <summary>
    /// Unlike most number setters, SetUseLayoutMinimization and SetLinearMaxSizePerStockThreshold
    /// store the value without rounding.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetUseLayoutMinimization()
    {
      return this._useLayoutMinimization.GetNumberData();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetUseLayoutMinimization(double value)
    {
      this._useLayoutMinimization.SetNumberData(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetCompleteMode()
    {
      return this._completeMode;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCompleteMode(bool value)
    {
      this._completeMode = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public OrientationEnum GetOrientation()
    {
      return this._orientation;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetAutoCutDirection(OrientationEnum orientation)
    {
      this._orientation = orientation;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetRollMode()
    {
      return this._rollMode;
    }

    /// <summary>
    /// This overload takes a bool and sets the roll mode, which GetRollMode returns. The overload
    /// that takes an OrientationEnum sets the orientation.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetAutoCutDirection(bool value)
    {
      this._rollMode = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetLinearMaxSizePerStock()
    {
      return this._linearMaxSizePerStock;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetLinearMaxSizePerStock(int linearMaxSizePerstock)
    {
      this._linearMaxSizePerStock = linearMaxSizePerstock;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetLinearMaxSizePerStockThreshold()
    {
      return this._linearMaxSizePerStockThreshold.GetNumberData();
    }

    /// <summary>
    /// The value is stored without rounding, so fractions such as the default 0.5 stay as they are
    /// even when MaxDecimalPoint is 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetLinearMaxSizePerStockThreshold(double value)
    {
      this._linearMaxSizePerStockThreshold.SetNumberData(value);
    }
  }
