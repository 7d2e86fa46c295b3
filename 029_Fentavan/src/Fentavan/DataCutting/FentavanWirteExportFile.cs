/*
 * Writes every rectangular part of one cutting layout to the export stream. AddContent gets the
 * part indices stored for the current part's stock index, sets the layer name from the layout
 * number, writes the text style, and then passes each part to WritePart. WritePart turns the
 * part's corners into the shared strings text2 to text5. WritePartPolyline and WritePartLines only
 * read those strings, so WritePart must set them before it calls either one. Last, WriteText
 * places the part id inside the part's numeric bounds.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataSign;

namespace Fentavan.DataCutting
{
    [ComVisible(false)]
    public sealed class FentavanWirteExportFile : FentavanAbstractWriteExportFile
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FentavanWirteExportFile(FentavanRemainingItemList gclass125_2) : base(gclass125_2)
        {
        }
        
        /// <summary>
        /// Writes one record as tag lines from the string table, with the layer name and corner
        /// strings between them. The corners come out in the order (x,y), (x2,y), (x,y2), (x2,y2),
        /// where x2 = x + width and y2 = y + height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WritePartPolyline(RectanglePart part)
        {
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1224));
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1718));
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1622));
            // layerName is the layer name built in AddContent for the current layout.
            streamWriter.WriteLine(layerName);
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1406));
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11888));
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1306));
            streamWriter.WriteLine(text2);
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1316));
            streamWriter.WriteLine(text3);
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1642));
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1652));
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1662));
            streamWriter.WriteLine(text4);
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1672));
            streamWriter.WriteLine(text3);
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1682));
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1652));
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1738));
            streamWriter.WriteLine(text2);
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1748));
            streamWriter.WriteLine(text5);
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1758));
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1652));
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1768));
            streamWriter.WriteLine(text4);
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1778));
            streamWriter.WriteLine(text5);
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1788));
            streamWriter.WriteLine(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1652));
        }
        
        /// <summary>
        /// Draws the four edges as separate lines: the edge at y, the edge at x2, the edge at y2
        /// and the edge at x. Each line starts where the one before it ended, so the four close the
        /// rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WritePartLines(RectanglePart part)
        {
            WirteTextLine(text2, text3, text4, text3);
            WirteTextLine(text4, text3, text4, text5);
            WirteTextLine(text4, text5, text2, text5);
            WirteTextLine(text2, text5, text2, text3);
        }
        
        /// <summary>
        /// For a part with X 10, Y 20, width 30 and height 40, text2 to text5 become 10, 20, 40 and
        /// 60, each formatted with numberFormat. Both polyline and lines then use these four
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WritePart(RectanglePart part)
        {
            text2 = part.GetPartX().ToString(FentavanAbstractExportFile.numberFormat);
            text3 = part.GetPartY().ToString(FentavanAbstractExportFile.numberFormat);
            text4 = (part.GetPartX() + part.GetPartWidth()).ToString(FentavanAbstractExportFile.numberFormat);
            text5 = (part.GetPartY() + part.GetPartHeight()).ToString(FentavanAbstractExportFile.numberFormat);
            WritePartPolyline(part);
            WritePartLines(part);
            // Gets the same bounds as numbers rather than formatted strings, with the part id as
            // the label.
            WriteText(part.GetPartX(), part.GetPartY(), part.GetPartX() + part.GetPartWidth(), part.GetPartY() + part.GetPartHeight(), part.GetPartId());
        }
        
        /// <summary>
        /// int_0 is the layout index counted from zero; int_0 + 1 puts 1 in the layer name of the
        /// first layout. currentPart must already be set, because its stock index chooses which
        /// part positions are written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void AddContent(int int_0)
        {
            IntColumn gclass = this.partPositionsByStock.GetValues(this.currentPart.GetStockIndex());
            layerName = string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1358), HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1374), int_0 + 1);
            // The text style is written once, before any part, so every part's label can use it.
            WriteTextSolid();
            for (int i = 0; i < gclass.GetSize(); i++)
            {
                // Each index from the layout is resolved through GetParts, and the result is cast
                // to RectanglePart.
                RectanglePart part = (RectanglePart)this.GetParts().GetParts(gclass.Get(i));
                WritePart(part);
            }
        }
    }
}
