/*
 * Converts between lengths in inches held as doubles and text made of feet, whole inches and a
 * fraction. Format asks FentavanMathHelper to unpack the value and falls back to a numeric format
 * string when that fails. FormatAsFeetInches and FormatAsInches instead split the value with floor
 * arithmetic and a fraction approximation, then hand the parts to the string builders. TryParse
 * goes the other way, splitting text on spaces and reading feet, inches and a fraction in that
 * order.
 */
using System;
using System.Text;

[System.Runtime.InteropServices.ComVisible(false)]
public sealed class ImperialLengthFormatter
{
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static string FormatFeetInches(int feet, int inches, int numerator, int denominator)
	{
		StringBuilder stringBuilder = new StringBuilder();
		// A part that is zero or negative is left out entirely, along with its separating space.
		if (feet > 0)
		{
			stringBuilder.Append(feet);
			stringBuilder.Append('\'');
		}
		if (inches > 0)
		{
			if (feet > 0)
			{
				stringBuilder.Append(' ');
			}
			stringBuilder.Append(inches);
		}
		// A fraction needs both a positive numerator and a positive denominator. The inch mark
		// follows the fraction when there is one, otherwise the whole inches; for example (5, 3,
		// 1, 2) builds 5' 3 1/2".
		if (numerator > 0 && denominator > 0)
		{
			if (feet > 0 || inches > 0)
			{
				stringBuilder.Append(' ');
			}
			stringBuilder.Append(numerator);
			stringBuilder.Append('/');
			stringBuilder.Append(denominator);
			stringBuilder.Append('"');
		}
		else if (inches > 0)
		{
			stringBuilder.Append('"');
		}
		// When every part is left out, a looked-up string is returned instead of an empty one.
		if (stringBuilder.Length <= 0)
		{
			return HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(0x2446);
		}
		return stringBuilder.ToString();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static bool TryParseNumberBefore(string text, char separator, out int value)
	{
		value = 0;
		int index = text.IndexOf(separator);
		if (index == -1)
		{
			return false;
		}
		return int.TryParse(text.Substring(0, index), out value);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static bool TryParse(string text, out int feet, out int inches, out int numerator, out int denominator)
	{
		feet = 0;
		inches = 0;
		numerator = 0;
		denominator = 0;
		int feetIndex = FeetInchFraction.FindFeetMark(text);
		int inchIndex = FeetInchFraction.FindInchMark(text);
		if (feetIndex == -1 && inchIndex == -1)
		{
			return false;
		}
		// The mark characters found in the text are the ones matched against each token below; a
		// mark that is not found falls back to ' or ".
		char feetMark = (feetIndex == -1) ? '\'' : text[feetIndex];
		char inchMark = (inchIndex == -1) ? '"' : text[inchIndex];
		string[] parts = text.Split(new char[]
		{
			' '
		}, StringSplitOptions.RemoveEmptyEntries);
		if (parts.Length == 0)
		{
			return false;
		}
		int index = 0;
		// Each token is consumed only if it matches. For "3 1/2\"", "3" has no feet mark, so feet
		// stays 0 and the same token is then read as 3 inches; "1/2\"" then gives numerator 1 and
		// denominator 2.
		if (TryParseNumberBefore(parts[0], feetMark, out feet))
		{
			index++;
		}
		if (index >= parts.Length)
		{
			return true;
		}
		if (TryParseNumberBefore(parts[index], inchMark, out inches) || int.TryParse(parts[index], out inches))
		{
			index++;
		}
		if (index >= parts.Length)
		{
			return true;
		}
		string fraction = parts[index];
		// A last token without a slash still counts as success, leaving the fraction at zero.
		if (!TryParseNumberBefore(fraction, '/', out numerator))
		{
			return true;
		}
		fraction = fraction.Substring(fraction.IndexOf('/') + 1);
		if (TryParseNumberBefore(fraction, inchMark, out denominator))
		{
			return true;
		}
		// A denominator without the inch mark rejects the text and clears the numerator, but the
		// parsed feet and inches stay set.
		numerator = 0;
		return false;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static string FormatInches(int inches, int numerator, int denominator)
	{
		StringBuilder stringBuilder = new StringBuilder();
		if (inches > 0)
		{
			stringBuilder.Append(inches);
		}
		// Unlike FormatFeetInches, no inch mark is written, and all-zero parts give an empty
		// string.
		if (numerator > 0 && denominator > 0)
		{
			if (inches > 0)
			{
				stringBuilder.Append(' ');
			}
			stringBuilder.Append(numerator);
			stringBuilder.Append('/');
			stringBuilder.Append(denominator);
		}
		return stringBuilder.ToString();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static string Format(double value)
	{
		bool withFeet;
		int feet;
		int inches;
		int numerator;
		int denominator;
		if (!FentavanMathHelper.TryUnpackImperialLength(value, out withFeet, out feet, out inches, out numerator, out denominator))
		{
			return value.ToString(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(0x244E));
		}
		if (withFeet)
		{
			return ImperialLengthFormatter.FormatFeetInches(feet, inches, numerator, denominator);
		}
		return ImperialLengthFormatter.FormatInches(inches, numerator, denominator);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static string FormatAsFeetInches(double value)
	{
		int feet;
		int inches;
		int numerator;
		int denominator;
		ImperialLengthFormatter.SplitFeetInches(value, out feet, out inches, out numerator, out denominator);
		return ImperialLengthFormatter.FormatFeetInches(feet, inches, numerator, denominator);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static string FormatAsInches(double value)
	{
		int inches;
		int numerator;
		int denominator;
		ImperialLengthFormatter.SplitInches(value, out inches, out numerator, out denominator);
		// Feet are passed as zero so the whole length is written in inches, with the inch mark.
		return ImperialLengthFormatter.FormatFeetInches(0, inches, numerator, denominator);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static void SplitFeetInches(double value, out int feet, out int inches, out int numerator, out int denominator)
	{
		// Floor keeps the remainder non-negative: 27.5 gives 2 feet and 3.5 left, then 3 inches
		// and 0.5 for the fraction approximation.
		feet = (int)Math.Floor(value / 12.0);
		value -= (double)(feet * 12);
		inches = (int)Math.Floor(value);
		value -= (double)inches;
		numerator = 0;
		denominator = 0;
		FractionNumber.Approximate(value, 2, 100, ref numerator, ref denominator);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static void SplitInches(double value, out int inches, out int numerator, out int denominator)
	{
		inches = (int)Math.Floor(value);
		value -= (double)inches;
		numerator = 0;
		denominator = 0;
		FractionNumber.Approximate(value, 2, 100, ref numerator, ref denominator);
	}
}
