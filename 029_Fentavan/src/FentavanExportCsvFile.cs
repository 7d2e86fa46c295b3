/*
 * Writes the placed parts as semicolon-separated CSV: a seven-column header, then, for each sheet,
 * one row per part whose stock index matches. Sheet numbers are one-based, so sheetId 0 prints as
 * 1, and coordinates use the base class number format.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class FentavanExportCsvFile : FentavanAbstractExportFile
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public FentavanExportCsvFile(FentavanRemainingItemList aStocks)
		: base(aStocks)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void AddHeader()
	{
		streamWriter.WriteLine("Sheet;Part Id;X;Y;Width;Height;Rotated");
	}

	/// <summary>
	/// Scans the whole part list on every call, so the cost grows with the number of parts times
	/// the number of sheets.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void AddContent(int sheetId)
	{
		for (int index = 0; index < GetParts().GetPartCount(); index++)
		{
			RectanglePart part = (RectanglePart)GetParts().GetParts(index);
			if (part.GetStockIndex() == sheetId)
			{
				streamWriter.WriteLine(string.Format("{0};{1};{2};{3};{4};{5};{6}", sheetId + 1, part.GetPartId(), part.GetPartX().ToString(FentavanAbstractExportFile.numberFormat), part.GetPartY().ToString(FentavanAbstractExportFile.numberFormat), part.GetPartWidth().ToString(FentavanAbstractExportFile.numberFormat), part.GetPartHeight().ToString(FentavanAbstractExportFile.numberFormat), part.GetRotated() ? "True" : "False"));
			}
		}
	}
}
