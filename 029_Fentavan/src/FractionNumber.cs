/*
 * Holds a number as a numerator and denominator pair, where a denominator of zero means the value
 * is empty. Text enters through SetText, which calls Parse and accepts "whole", "n/d" or "whole
 * n/d"; it leaves through ToString and GetText. ToRawString and ParseRaw keep the bare pair, and
 * SetValue turns a double into a fraction with Approximate. SetPrecision overwrites
 * maxDenominator, so calling SetMaxDenominator afterwards is the only way to keep a different
 * limit.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// A number kept as a fraction numerator / denominator (shown as "whole n/d"), the fraction side
/// of the number model beside the feet-and-inches one (FeetInchFraction).
/// </summary>
[ComVisible(false)]
public sealed class FractionNumber
{
	/// <summary>
	/// Carries the sign of the whole value; GetWhole, GetFractionNumerator and ToString split it up
	/// again.
	/// </summary>
	private int numerator;

	/// <summary>
	/// Zero marks the value as empty, as set by Clear; Parse always stores a positive value.
	/// </summary>
	private int denominator;

	/// <summary>
	/// Largest denominator that SetValue may produce; zero or less makes Approximate fall back to
	/// 10^precision.
	/// </summary>
	private int maxDenominator;

	private int precision;

	/// <summary>
	/// The fraction nearest to value whose denominator is at most maxDenominator (10^precision
	/// when none is set), by continued fractions.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void Approximate(double value, int precision, int maxDenominator, ref int numerator, ref int denominator)
	{
		// For example, precision 2 with no maximum gives a limit of 100.
		int limit = maxDenominator > 0 ? maxDenominator : (int)Math.Pow(10.0, Math.Max(0, precision));
		if (limit < 1)
		{
			limit = 1;
		}
		int sign = value < 0 ? -1 : 1;
		double rest = Math.Abs(value);
		// These hold the last two convergents h/k of the continued fraction, seeded so that the
		// first step gives floor(x)/1.
		long h0 = 0, h1 = 1, k0 = 1, k1 = 0;
		double x = rest;
		// For 0.75 with limit 10, the terms a are 0, 1 and 3, so the convergents are 0/1, 1/1 and
		// 3/4; the remainder then falls below 1E-12 and 3/4 is kept.
		for (int i = 0; i < 64; i++)
		{
			long a = (long)Math.Floor(x);
			long h2 = a * h1 + h0;
			long k2 = a * k1 + k0;
			// Stopping here keeps the last convergent whose denominator fits within the limit.
			if (k2 > limit)
			{
				break;
			}
			h0 = h1; h1 = h2; k0 = k1; k1 = k2;
			double fraction = x - a;
			if (fraction < 1E-12)
			{
				break;
			}
			x = 1.0 / fraction;
		}
		if (k1 == 0)
		{
			h1 = (long)Math.Round(rest);
			k1 = 1;
		}
		numerator = sign * (int)h1;
		denominator = (int)k1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Parse(string text)
	{
		text = text.Trim();
		int whole = 0;
		int fractionNumerator = 0;
		int fractionDenominator = 1;
		// For "3 1/4", space is 1 and slash is 3, so the whole part is "3", the numerator is "1"
		// and the denominator is "4".
		int space = text.LastIndexOf(' ');
		int slash = text.IndexOf('/');
		if (slash == -1)
		{
			whole = int.Parse(text, CultureInfo.InvariantCulture);
		}
		else
		{
			if (space != -1)
			{
				whole = int.Parse(text.Substring(0, space), CultureInfo.InvariantCulture);
			}
			// With no space, space + 1 is 0, so "1/4" takes its numerator from the start of the
			// text.
			fractionNumerator = int.Parse(text.Substring(space + 1, slash - space - 1), CultureInfo.InvariantCulture);
			fractionDenominator = int.Parse(text.Substring(slash + 1), CultureInfo.InvariantCulture);
			if (fractionDenominator <= 0)
			{
				throw new FormatException(text);
			}
		}
		// The numerator follows the sign of the whole part: "3 1/4" stores 13/4 and "-3 1/4"
		// stores -13/4.
		this.numerator = whole * fractionDenominator + (whole < 0 ? -fractionNumerator : fractionNumerator);
		this.denominator = fractionDenominator;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override string ToString()
	{
		if (this.IsEmpty())
		{
			return string.Empty;
		}
		// With -13/4, integer division truncates toward zero, giving a whole part of -3 and a
		// remainder of 1, so the text is "-3 1/4".
		int whole = this.GetWhole();
		int fractionNumerator = this.GetFractionNumerator();
		if (fractionNumerator == 0)
		{
			return whole.ToString(CultureInfo.InvariantCulture);
		}
		if (whole == 0)
		{
			// When the whole part is 0 it cannot show the sign, so the sign is taken from the
			// numerator; -1/2 gives "-1/2".
			return string.Format(CultureInfo.InvariantCulture, "{0}/{1}", this.numerator < 0 ? -fractionNumerator : fractionNumerator, this.GetDenominator());
		}
		return string.Format(CultureInfo.InvariantCulture, "{0} {1}/{2}", whole, fractionNumerator, this.GetDenominator());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Clear()
	{
		this.numerator = 0;
		this.denominator = 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string ToRawString()
	{
		return this.numerator.ToString(CultureInfo.InvariantCulture) + "/" + this.denominator.ToString(CultureInfo.InvariantCulture);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ParseRaw(string text)
	{
		// The text must be in the "n/d" form written by ToRawString; "5/0" leaves the value empty.
		int index = text.IndexOf('/');
		this.numerator = int.Parse(text.Substring(0, index), CultureInfo.InvariantCulture);
		this.denominator = int.Parse(text.Substring(index + 1), CultureInfo.InvariantCulture);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetText()
	{
		return this.ToString();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetText(string text)
	{
		this.Parse(text);
	}

	/// <summary>The whole part.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetWhole()
	{
		return this.denominator != 0 ? this.numerator / this.denominator : 0;
	}

	/// <summary>The numerator of the part after the whole.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetFractionNumerator()
	{
		return this.denominator != 0 ? Math.Abs(this.numerator) % this.denominator : 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetDenominator()
	{
		return Math.Abs(this.denominator);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double ToDouble()
	{
		return this.IsEmpty() ? 0.0 : (double)this.numerator / this.denominator;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetValue(double value)
	{
		Approximate(value, this.precision, this.maxDenominator, ref this.numerator, ref this.denominator);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsEmpty()
	{
		return this.denominator == 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetMaxDenominator()
	{
		return this.maxDenominator;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetMaxDenominator(int value)
	{
		this.maxDenominator = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPrecision()
	{
		return this.precision;
	}

	/// <summary>Sets the precision in digits; the largest denominator follows (at most 500).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetPrecision(int value)
	{
		this.precision = value;
		// Precision 2 gives 99, and precision 3 or more is capped at 500; precision 0 gives 0,
		// which makes Approximate use a limit of 1.
		this.maxDenominator = Math.Min((int)Math.Pow(10.0, value) - 1, 500);
	}
}
