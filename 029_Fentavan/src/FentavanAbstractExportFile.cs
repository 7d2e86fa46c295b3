using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

[ComVisible(false)]
public abstract class FentavanAbstractExportFile : FentavanAbstractPartWriteFile
{
    protected IntKeyIndex partPositionsByStock;
    protected FentavanRemainingItemList _parts;
    protected RectanglePart currentPart;
    /// <summary>
    /// The invariant culture-independent en-US format keeps decimal separators as "." regardless of
    /// the machine's current culture; useFUserOverride false ignores local user overrides.
    /// </summary>
    protected static NumberFormatInfo numberFormat = new CultureInfo("en-US", false).NumberFormat;

    /// <summary>
    /// Writes the given parts: they become the part list of the writer (GetParts) and the list
    /// the content loop walks; the id-to-position index starts empty and is filled on writing.
    /// </summary>
    protected FentavanAbstractExportFile(FentavanRemainingItemList parts)
    {
        this.SetParts(parts);
        this._parts = parts;
        this.partPositionsByStock = new IntKeyIndex();
    }

    protected abstract void AddContent(int partId);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void IndexParts()
    {
        this.partPositionsByStock.Clear();
        int num = 0;
        while (true)
        {
            // The count is re-read on each pass; an empty list writes only header and end section.
            if (num >= GetParts().GetPartCount())
            {
                return;
            }
            this.partPositionsByStock.Add(((RectanglePart) GetParts().GetParts(num)).GetStockIndex(), num);
            num++;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void AddHeader()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void WriteEOF()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void VirtualWriteFile()
    {
        // Indexing runs first so AddHeader and AddContent can look up any part's position by id.
        this.IndexParts();
        this.AddHeader();
        int i = 0;
        while (i < this._parts.GetPartCount())
        {
            // currentPart is set before AddContent so overrides can read the current part through
            // the field, not only through the id passed in.
            this.currentPart = (RectanglePart) this._parts.GetParts(i);
            this.AddContent(this.currentPart.GetStockIndex());
            i++;
        }
        this.WriteEOF();
    }
}
