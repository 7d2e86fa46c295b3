/*
 * Holds one number in one of three forms chosen by kind: a plain double, a FractionNumber or a
 * FeetInchFraction. SetText and ParseRaw decide the form from the text: foot or inch marks mean
 * compound, a slash means fraction, and anything else is parsed as a decimal. GetText, ToRawString
 * and GetNumberData read only the store that kind selects. isEmpty overrides kind, so an empty
 * number reads as 0 and as empty text. SetFormat sets kind and precision from a format pattern,
 * while SetNumberData writes a double into the decimal and fraction stores, and into the compound
 * store only when syncCompound is set.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

[ComVisible(false)]
public sealed class FentavanNumberDataModel
{
	private FractionNumber fraction;

	private FeetInchFraction compound;

	private double numberValue;

	private string format;

	/// <summary>
	/// Selects which store the getters read. The other stores are not kept in step and may hold old
	/// values.
	/// </summary>
	private HomgGEnum1 kind;

	private bool isEmpty;

	/// <summary>
	/// When false, SetNumberData leaves the compound store unchanged.
	/// </summary>
	private bool syncCompound;

	/// <summary>
	/// An empty number (it reads as 0) shown as a plain decimal, with its fraction and
	/// feet-and-inches parts ready for the values set later.
	/// </summary>
	public FentavanNumberDataModel()
	{
		fraction = new FractionNumber();
		compound = new FeetInchFraction();
		format = string.Empty;
		Reset();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsCompoundText(string text)
	{
		// Only digits, spaces, slashes and foot or inch marks are allowed, and at least one mark
		// is required. "3 1/2" and the empty string give false, and "3.5'" gives false because of
		// the '.'.
		bool result = false;
		for (int num = 0; num < text.Length; num++)
		{
			char c = text[num];
			if (char.IsNumber(c))
			{
				continue;
			}
			if (FeetInchFraction.IsFootMark(c) || FeetInchFraction.IsInchMark(c))
			{
				result = true;
				continue;
			}
			if (c != ' ' && c != '/')
			{
				return false;
			}
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsFractionText(string text)
	{
		// Callers test compound text first, so this only decides between fraction and decimal.
		return text.IndexOf('/') != -1;
	}

	private void ApplyPrecision(string text)
	{
		// Precision is the number of characters after the slash, up to the inch mark or to the
		// end. For "1/16", the slash is at index 1, so 4 - 1 - 1 = 2.
		int num = text.IndexOf('/');
		int num2 = FeetInchFraction.IndexOfInchMark(text);
		if (num2 == -1)
		{
			num = text.Length - num - 1;
		}
		else
		{
			num = num2 - num - 1;
		}
		fraction.SetPrecision(num);
		compound.SetPrecision(num);
	}

	private void Reset()
	{
		// Kind and the compound store are left as they were.
		fraction.Clear();
		numberValue = 0.0;
		isEmpty = true;
	}

	private string FilterNumericChars(string text)
	{
		StringBuilder stringBuilder = new StringBuilder(text.Length);
		// The fixed character set from the lookup, plus the current culture's decimal separator.
		string allowed = HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(10466) + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
		for (int num = 0; num != text.Length; num++)
		{
			if (allowed.IndexOf(text[num]) != -1)
			{
				stringBuilder.Append(text[num]);
			}
		}
		return stringBuilder.ToString();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string ToRawString()
	{
		if (isEmpty)
		{
			// ParseRaw treats this same marker as empty, so an empty number survives a round trip.
			return HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(10498);
		}
		string result;
		switch (kind)
		{
		case HomgGEnum1.Fraction:
			result = fraction.ToRawString();
			break;
		case HomgGEnum1.Compound:
			result = compound.ToRawString();
			break;
		default:
			result = numberValue.ToString();
			break;
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ParseRaw(string text)
	{
		// The empty marker or an empty string resets the number.
		if (!(text != HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(10498)) || text == string.Empty)
		{
			Reset();
		}
		else
		{
			isEmpty = false;
			if (FentavanNumberDataModel.IsCompoundText(text))
			{
				SetKind(HomgGEnum1.Compound);
				compound.ParseRaw(text);
			}
			else if (FentavanNumberDataModel.IsFractionText(text))
			{
				SetKind(HomgGEnum1.Fraction);
				fraction.ParseRaw(text);
			}
			else
			{
				SetKind(HomgGEnum1.Decimal);
				// If parsing throws, isEmpty and kind have already been changed.
				numberValue = double.Parse(text);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetText()
	{
		if (isEmpty)
		{
			return string.Empty;
		}
		switch (kind)
		{
		case HomgGEnum1.Fraction:
			return fraction.GetText();
		case HomgGEnum1.Compound:
			return compound.GetText();
		}
		if (!(format != string.Empty))
		{
			return numberValue.ToString();
		}
		string empty = string.Empty;
		try
		{
			empty = numberValue.ToString(format);
			// A custom format with no placeholders echoes itself; for example, "abc" formats to
			// "abc". In that case, or if the format is invalid, the default ToString is used.
			if (empty.Equals(format, StringComparison.OrdinalIgnoreCase))
			{
				empty = numberValue.ToString();
			}
			return empty;
		}
		catch
		{
			return numberValue.ToString();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetText(string text)
	{
		if (text == string.Empty)
		{
			Reset();
		}
		else
		{
			isEmpty = false;
			if (FentavanNumberDataModel.IsCompoundText(text))
			{
				SetKind(HomgGEnum1.Compound);
				compound.SetText(text);
			}
			else if (FentavanNumberDataModel.IsFractionText(text))
			{
				SetKind(HomgGEnum1.Fraction);
				fraction.SetText(text);
			}
			else
			{
				SetKind(HomgGEnum1.Decimal);
				// Unlike ParseRaw, characters outside the allowed set and the culture's decimal
				// separator are stripped before parsing.
				numberValue = double.Parse(this.FilterNumericChars(text));
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FractionNumber GetFraction()
	{
		return fraction;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetFraction(FractionNumber newFraction)
	{
		// The caller's object is stored, not copied, and numberValue is synced; kind and isEmpty
		// are not changed.
		fraction = newFraction;
		numberValue = fraction.ToDouble();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetNumberData()
	{
		if (this.IsEmpty())
		{
			return 0.0;
		}
		switch (kind)
		{
		case HomgGEnum1.Fraction:
			return fraction.ToDouble();
		case HomgGEnum1.Compound:
			return compound.ToDouble();
		}
		return this.numberValue;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetNumberData(double newValue)
	{
		// NaN marks the number empty and keeps the earlier stored values.
		isEmpty = double.IsNaN(newValue);
		if (!isEmpty)
		{
			numberValue = newValue;
			fraction.SetValue(newValue);
			if (syncCompound)
			{
				compound.SetValue(newValue);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public HomgGEnum1 GetKind()
	{
		return kind;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetKind(HomgGEnum1 newKind)
	{
		kind = newKind;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsEmpty()
	{
		return isEmpty;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetSyncCompound()
	{
		return syncCompound;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetSyncCompound(bool enabled)
	{
		syncCompound = enabled;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetMaxDenominator()
	{
		return fraction.GetMaxDenominator();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetMaxDenominator(int precision)
	{
		// Both the fraction and compound stores get the same limit.
		fraction.SetMaxDenominator(precision);
		compound.SetMaxDenominator(precision);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetFormat()
	{
		return format;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetFormat(string newFormat)
	{
		// A format without a slash is kept as a .NET numeric format for GetText. A slash format
		// sets precision first and then chooses compound or fraction.
		format = newFormat.Trim();
		if (!FentavanNumberDataModel.IsFractionText(format))
		{
			SetKind(HomgGEnum1.Decimal);
			return;
		}
		this.ApplyPrecision(format);
		if (FentavanNumberDataModel.IsCompoundText(format))
		{
			SetKind(HomgGEnum1.Compound);
		}
		else
		{
			SetKind(HomgGEnum1.Fraction);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPrecision()
	{
		// Compound numbers take precision from the compound store; every other kind takes it from
		// the fraction store.
		if (this.GetKind() == HomgGEnum1.Compound)
		{
			return compound.GetPrecision();
		}
		return fraction.GetPrecision();
	}
}
