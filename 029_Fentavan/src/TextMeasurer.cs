/*
 * Measures the pixel width of numeric strings by adding up cached widths of single characters.
 * MeasureCharWidths first selects the given object into the device context and fills a 15-entry
 * table, one character per DrawText call. It restores the previous object afterwards. MeasureWidth
 * then maps each character of a string to a table slot through GetCharIndex.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Fentavan.DataCutting;

[ComVisible(false)]
public sealed class TextMeasurer
{
	private int[] _charWidths;

	/// <summary>
	/// Only the first character of text is measured. Because rect is passed by value, each call
	/// starts from the caller's rectangle, and the width is read from the rectangle the call writes
	/// back.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[SecuritySafeCritical]
	private int MeasureCharWidth(string text, IntPtr hdc, GdiNative.NativeRect rect)
	{
		GdiText.DrawText(hdc, text, 1, ref rect, 1056u);
		return rect.Right - rect.Left;
	}

	/// <summary>
	/// Characters outside the listed digits, signs, exponent letters and comma, such as '.', fall
	/// to index 0. They are therefore counted with the width of '0'.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int GetCharIndex(char character)
	{
		switch (character)
		{
		case '+':
			return 10;
		case ',':
			return 14;
		case '-':
			return 11;
		case '0':
			return 0;
		case '1':
			return 1;
		case '2':
			return 2;
		case '3':
			return 3;
		case '4':
			return 4;
		case '5':
			return 5;
		case '6':
			return 6;
		case '7':
			return 7;
		case '8':
			return 8;
		case '9':
			return 9;
		case 'E':
			return 13;
		case 'e':
			return 12;
		default:
			return 0;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[SecuritySafeCritical]
	public void MeasureCharWidths(IntPtr intptr_0, IntPtr intptr_1)
	{
		GdiNative.NativeRect rect = new GdiNative.NativeRect(0, 0, 0, 0);
		// The previously selected object is kept and put back in the finally block, so the device
		// context is restored even if a measurement throws.
		IntPtr previous = GdiNative.SelectObject(intptr_0, intptr_1);
		try
		{
			// Entries 0 to 14 must be filled in the same order as the indices returned by
			// GetCharIndex, because MeasureWidth reads them by that index.
			_charWidths[0] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1400), intptr_0, rect);
			_charWidths[1] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1848), intptr_0, rect);
			_charWidths[2] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2060), intptr_0, rect);
			_charWidths[3] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2066), intptr_0, rect);
			_charWidths[4] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1712), intptr_0, rect);
			_charWidths[5] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1416), intptr_0, rect);
			_charWidths[6] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2072), intptr_0, rect);
			_charWidths[7] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2078), intptr_0, rect);
			_charWidths[8] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2084), intptr_0, rect);
			_charWidths[9] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1732), intptr_0, rect);
			_charWidths[10] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2090), intptr_0, rect);
			_charWidths[11] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2096), intptr_0, rect);
			_charWidths[12] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2102), intptr_0, rect);
			_charWidths[13] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2108), intptr_0, rect);
			_charWidths[14] = MeasureCharWidth(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114), intptr_0, rect);
		}
		finally
		{
			GdiNative.SelectObject(intptr_0, previous);
		}
	}

	/// <summary>
	/// A null string throws and an empty one returns 0. For example, "12" measures as the width of
	/// slot 1 plus the width of slot 2.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int MeasureWidth(string string_0)
	{
		int width = 0;
		int length = string_0.Length;
		for (int i = 0; i < length; i++)
		{
			// The width is the plain sum of per-character widths, with no kerning; MeasureCharWidths must
			// have filled the table before this is called.
			width += _charWidths[GetCharIndex(string_0[i])];
		}
		return width;
	}
}
