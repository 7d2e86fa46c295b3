/*
 * Writes stock sheets as DXF cut-line layers. AddContent names each layer from the sheet index and
 * optionally writes the solid text set-up first. It then sends every part stored for the current
 * stock through WritePart, which emits one cut line and one label per part.
 */
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting;

[ComVisible(false)]
public sealed class CutLineDxfWriter : FentavanAbstractWriteExportFile
{
    private bool writeSolidText;

    /// <summary>
    /// Cut-line DXF writer over the given stock sheets (one layer each). With includeStockPanel the
    /// solid text set-up is written at the start of every sheet's layer.
    /// </summary>
    public CutLineDxfWriter(FentavanRemainingItemList stocks, bool includeStockPanel) : base(stocks)
    {
        writeSolidText = includeStockPanel;
    }

    private void WritePart(RectanglePart part)
    {
        text2 = part.GetPartX().ToString(FentavanAbstractExportFile.numberFormat);
        text3 = part.GetPartY().ToString(FentavanAbstractExportFile.numberFormat);
        // A width above zero draws a horizontal line from (x, y) to (x + width, y); otherwise the
        // line is vertical, ending at (x, y + height). For example, x 10, y 5, width 0, height 20
        // gives (10, 5) to (10, 25).
        if (part.GetPartWidth() > 0.0)
        {
            text4 = (part.GetPartX() + part.GetPartWidth()).ToString(FentavanAbstractExportFile.numberFormat);
            text5 = text3;
        }
        else
        {
            text4 = text2;
            text5 = (part.GetPartY() + part.GetPartHeight()).ToString(FentavanAbstractExportFile.numberFormat);
        }
        WirteTextLine(text2, text3, text4, text5);
        WriteText(part.GetPartX(), part.GetPartY(), part.GetPartX() + part.GetPartWidth(), part.GetPartY() + part.GetPartHeight(), part.GetPartId());
    }

    protected override void AddContent(int int_0)
    {
        IntColumn gClass = partPositionsByStock.GetValues(currentPart.GetStockIndex());
        // An int_0 of 0 gives layer number 1.
        layerName = string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1358), HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1374), int_0 + 1);
        if (writeSolidText)
        {
            WriteTextSolid();
        }
        for (int i = 0; i < gClass.GetSize(); i++)
        {
            int key = gClass.Get(i);
            RectanglePart part = (RectanglePart)GetParts().GetParts(key);
            WritePart(part);
        }
    }

    protected override void AddHeader()
    {
        base.AddHeader();
        // Halves partSize after the base header, so 4.0 becomes 2.0.
        partSize *= 0.5;
    }
}
