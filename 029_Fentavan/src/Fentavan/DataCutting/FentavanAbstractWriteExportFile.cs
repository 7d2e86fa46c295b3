/*
 * Writes an export file as a sequence of single-line entries, most taken from the `EncodedStrings`
 * lookup table and some holding computed numbers, all sent to the inherited `streamWriter`.
 * `AddHeader` writes the opening sections, including the overall extents of all parts and one
 * block record per part. It leaves its last section open, so entity records written afterwards
 * through `WriteText`, `WriteTextSolid` or `WirteTextLine` land inside it, and `WriteEOF` then
 * closes it. `GetPartXY` computes the bounding box of the parts and also stores the text height in
 * `partSize`, which later text records reuse.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting;
[ComVisible(false)]
public abstract class FentavanAbstractWriteExportFile : FentavanAbstractExportFile
{
	/// <summary>
	/// Written into every entity record; derived classes must set it before calling `WriteText`,
	/// `WriteTextSolid` or `WirteTextLine`.
	/// </summary>
	protected string layerName;

	/// <summary>
	/// Text height, set only as a side effect of `GetPartXY` and read by `WriteText`.
	/// </summary>
	protected double partSize;

	protected string text2;

	protected string text3;

	protected string text4;

	protected string text5;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FentavanAbstractWriteExportFile(FentavanRemainingItemList remainingItems)
		: base(remainingItems)
	{
	}

	/// <summary>
	/// Scans every part for the smallest X and Y and the largest right and top edges, and sets
	/// `partSize` to 0.65 times the smallest positive width or height. Example: parts (0,0,100×50)
	/// and (120,10,30×40) give min (0,0), max (150,50), and partSize 30×0.65=19.5.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void GetPartXY(out double partX, out double partY, out double partXPlusPartWidth, out double partYPlusPartHeight)
	{
		// Sentinel start values; with no parts they are returned unchanged (min 1E+20, max 0) and
		// partSize becomes 6.5E+9.
		partX = 1E+20;
		partY = 1E+20;
		partXPlusPartWidth = 0.0;
		partYPlusPartHeight = 0.0;
		partSize = 1E+10;
		int i = 0;
		for (; i < GetParts().GetPartCount(); i++)
		{
			FentavanPart part = GetParts().GetParts(i);
			partX = Math.Min(part.GetPartX(), partX);
			partY = Math.Min(part.GetPartY(), partY);
			partXPlusPartWidth = Math.Max(part.GetPartX() + part.GetPartWidth(), partXPlusPartWidth);
			partYPlusPartHeight = Math.Max(part.GetPartY() + part.GetPartHeight(), partYPlusPartHeight);
			// Zero or negative dimensions are skipped so they cannot shrink the text height to
			// zero.
			if (part.GetPartWidth() > 0.0)
			{
				partSize = Math.Min(partSize, part.GetPartWidth());
			}
			if (part.GetPartHeight() > 0.0)
			{
				partSize = Math.Min(partSize, part.GetPartHeight());
			}
		}
		partSize *= 0.65;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void WrieSection(string sectionName)
	{
		streamWriter.WriteLine(EncodedStrings.Default.Get(1224));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1234));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1252));
		streamWriter.WriteLine(sectionName);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void WriteEndSection()
	{
		streamWriter.WriteLine(EncodedStrings.Default.Get(1224));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1262));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void WriteExtents()
	{
		double partX;
		double partY;
		double partXPlusPartWidth;
		double partYPlusPartHeight;
		GetPartXY(out partX, out partY, out partXPlusPartWidth, out partYPlusPartHeight);
		streamWriter.WriteLine(EncodedStrings.Default.Get(1278));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1288));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1306));
		streamWriter.WriteLine(partX.ToString(numberFormat));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1316));
		streamWriter.WriteLine(partY.ToString(numberFormat));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1278));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1326));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1306));
		streamWriter.WriteLine(partXPlusPartWidth.ToString(numberFormat));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1316));
		streamWriter.WriteLine(partYPlusPartHeight.ToString(numberFormat));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void WriteBlocks()
	{
		for (int i = 0; i < _parts.GetPartCount(); i++)
		{
			streamWriter.WriteLine(EncodedStrings.Default.Get(1224));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1344));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1252));
			streamWriter.WriteLine(string.Format(EncodedStrings.Default.Get(1358), EncodedStrings.Default.Get(1374), i + 1));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1390));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1400));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1406));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1416));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1422));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1432));
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void AddHeader()
	{
		WrieSection(EncodedStrings.Default.Get(1456));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1278));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1472));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1492));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1502));
		WriteExtents();
		WriteEndSection();
		WrieSection(EncodedStrings.Default.Get(1518));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1224));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1534));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1252));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1344));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1390));
		streamWriter.WriteLine(_parts.GetPartCount());
		WriteBlocks();
		streamWriter.WriteLine(EncodedStrings.Default.Get(1224));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1548));
		WriteEndSection();
		WrieSection(EncodedStrings.Default.Get(1564));
		WriteEndSection();
		WrieSection(EncodedStrings.Default.Get(1580));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void WriteEOF()
	{
		WriteEndSection();
		streamWriter.WriteLine(EncodedStrings.Default.Get(1224));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1600));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void WriteText(double x1, double y1, double x2, double y2, string text)
	{
		if (!string.IsNullOrEmpty(text))
		{
			streamWriter.WriteLine(EncodedStrings.Default.Get(1224));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1610));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1622));
			streamWriter.WriteLine(layerName);
			streamWriter.WriteLine(EncodedStrings.Default.Get(1406));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1632));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1306));
			double num = (x1 + x2) / 2.0;
			streamWriter.WriteLine(num.ToString(numberFormat));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1316));
			num = (y1 + y2) / 2.0;
			streamWriter.WriteLine(num.ToString(numberFormat));
			// The same midpoint is written again under a second set of entries, so both coordinate
			// pairs in the record coincide.
			streamWriter.WriteLine(EncodedStrings.Default.Get(1642));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1652));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1662));
			num = (x1 + x2) / 2.0;
			streamWriter.WriteLine(num.ToString(numberFormat));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1672));
			num = (y1 + y2) / 2.0;
			streamWriter.WriteLine(num.ToString(numberFormat));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1682));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1652));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1692));
			// Uses the height from the most recent `GetPartXY` call.
			streamWriter.WriteLine(partSize.ToString(numberFormat));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1492));
			streamWriter.WriteLine(text);
			streamWriter.WriteLine(EncodedStrings.Default.Get(1702));
			streamWriter.WriteLine(EncodedStrings.Default.Get(1712));
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void WriteTextSolid()
	{
		streamWriter.WriteLine(EncodedStrings.Default.Get(1224));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1718));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1622));
		streamWriter.WriteLine(layerName);
		streamWriter.WriteLine(EncodedStrings.Default.Get(1406));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1732));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1306));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1652));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1316));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1652));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1642));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1652));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1662));
		streamWriter.WriteLine(currentPart.GetPartWidth().ToString(numberFormat));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1672));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1652));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1682));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1652));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1738));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1652));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1748));
		streamWriter.WriteLine(currentPart.GetPartHeight().ToString(numberFormat));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1758));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1652));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1768));
		streamWriter.WriteLine(currentPart.GetPartWidth().ToString(numberFormat));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1778));
		streamWriter.WriteLine(currentPart.GetPartHeight().ToString(numberFormat));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1788));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1652));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void WirteTextLine(string startX, string startY, string endX, string endY)
	{
		streamWriter.WriteLine(EncodedStrings.Default.Get(1224));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1798));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1622));
		streamWriter.WriteLine(layerName);
		streamWriter.WriteLine(EncodedStrings.Default.Get(1406));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1632));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1306));
		streamWriter.WriteLine(startX);
		streamWriter.WriteLine(EncodedStrings.Default.Get(1316));
		streamWriter.WriteLine(startY);
		streamWriter.WriteLine(EncodedStrings.Default.Get(1642));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1652));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1662));
		streamWriter.WriteLine(endX);
		streamWriter.WriteLine(EncodedStrings.Default.Get(1672));
		streamWriter.WriteLine(endY);
		streamWriter.WriteLine(EncodedStrings.Default.Get(1682));
		streamWriter.WriteLine(EncodedStrings.Default.Get(1652));
	}
}
