/*
 * Holds a length in inches as an integer fraction (numerator over denominator) and converts it to
 * and from feet-inch-fraction text. SetText runs Parse, which splits the text at a foot mark, the
 * last space and a slash, reads each whole number with ParseLength, and folds feet, inches and
 * fraction into one numerator over the fraction's denominator. ToString goes the other way through
 * GetFeet, GetInches and the fraction getters. Operators combine raw numerators and denominators
 * without reducing. SetPrecision derives the max denominator that SetValue passes, with the
 * precision, to FractionNumber.Approximate.
 */
using System;
using System.Runtime.InteropServices;
using HKjoW4krm6ArEvFAZLA;

/// <summary>
/// Operators and setters assign the value fields directly; a denominator of zero marks the value as
/// undefined, and the getters that divide check it first.
/// </summary>
[ComVisible(false)]
public sealed class FeetInchFraction : IComparable
{
    /// <summary>
    /// Numerator and denominator together give the length in inches; parsing 5 feet 3 1/2 inches
    /// stores 127 over 2.
    /// </summary>
    private int numerator;
    private int denominator;
    /// <summary>
    /// Upper bound on the denominator handed to FractionNumber.Approximate; SetMaxDenominator sets
    /// it directly and SetPrecision derives it.
    /// </summary>
    private int maxDenominator;
    /// <summary>
    /// Decimal digits tied to the denominator; Parse sets it from the fraction, and FromDouble
    /// passes it to Approximate.
    /// </summary>
    private int precision;

    /// <summary>
    /// Reads the whole number in the span of length characters from start and returns it in inches:
    /// a trailing foot mark multiplies by 12, a trailing inch mark is dropped, otherwise the span
    /// is parsed as is. "5'" gives 60 and "3\"" gives 3; int.Parse accepts surrounding white space,
    /// so a span ending in a space still parses.
    /// </summary>
    private int ParseLength(string text, int start, int length)
    {
        int result;
        try
        {
            if (IsFootMark(text[start + length - 1]))
            {
                result = int.Parse(text.Substring(start, length - 1)) * 12;
            }
            else if (IsInchMark(text[start + length - 1]))
            {
                result = int.Parse(text.Substring(start, length - 1));
            }
            else
            {
                result = int.Parse(text.Substring(start, length));
            }
        }
        catch
        {
            // Any failure, including an index out of range, becomes a plain Exception with a
            // message looked up by number, so callers cannot tell the cause from the exception
            // type.
            throw new Exception(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(9812));
        }
        return result;
    }

    /// <summary>
    /// Trace for "5' 3 1/2\"": the foot mark at 1 gives feet 60; skipping it and the space leaves
    /// "3 1/2\""; the last space gives inches 3; the slash gives fraction 1 over 2; the result is
    /// (60 + 3) * 2 + 1 = 127 over 2.
    /// </summary>
    private void Parse(string text)
    {
        int feet = 0;
        int inches = 0;
        int fractionNumerator = 0;
        int fractionDenominator = 1;
        int index = IndexOfFootMark(text);
        if (index != -1)
        {
            feet = ParseLength(text, 0, index + 1);
            // Skips the mark and the one character after it; for "5'" rest becomes -1 and the text
            // is emptied.
            index += 2;
            int rest = text.Length - index;
            if (rest <= 0)
            {
                text = string.Empty;
            }
            else
            {
                text = text.Substring(index, rest);
            }
        }
        if (text != string.Empty)
        {
            // The last space separates whole inches from a fraction; with no space, index 0 means
            // the remaining text is either whole inches or a bare fraction such as "1/2".
            index = text.LastIndexOf(' ');
            if (index == -1)
            {
                index = 0;
            }
            else
            {
                index++;
                inches = ParseLength(text, 0, index);
            }
            int slash = text.IndexOf('/');
            if (slash == -1)
            {
                // Without a slash there is no fraction, so precision is 0 and the denominator
                // stays 1; with no space the entire text is read as inches ("7\"" gives 7), while
                // with a space only the part before the last space is read.
                precision = 0;
                if (index == 0)
                {
                    try
                    {
                        inches = ParseLength(text, 0, text.Length);
                    }
                    catch
                    {
                        throw new Exception(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(9812));
                    }
                }
            }
            else
            {
                try
                {
                    // The numerator is the text between the last space (or the start) and the
                    // slash, parsed without any mark handling.
                    fractionNumerator = int.Parse(text.Substring(index, slash - index));
                }
                catch
                {
                    throw new Exception(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(9908));
                }
                try
                {
                    // The denominator span runs from after the slash to the end, so ParseLength
                    // strips a trailing inch mark.
                    fractionDenominator = ParseLength(text, slash + 1, text.Length - slash - 1);
                    if (fractionDenominator <= 0)
                    {
                        // This throw sits inside the try, so the catch below replaces it: a zero
                        // or negative denominator ends with the same message as an unparseable
                        // one.
                        throw new Exception(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(10002));
                    }
                    // Counts the decimal digits the denominator needs: 16 gives ceil(1.20) = 2,
                    // and an exact power such as 10 gives ceil(1) = 1, raised to 2 below.
                    precision = (int)Math.Ceiling(Math.Log10(fractionDenominator));
                    if (Math.Pow(10.0, precision) == fractionDenominator)
                    {
                        precision++;
                    }
                }
                catch
                {
                    throw new Exception(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(10112));
                }
            }
        }
        // Feet are already in inches here, so the total is whole inches times the denominator plus
        // the fraction numerator.
        numerator = (feet + inches) * fractionDenominator + fractionNumerator;
        denominator = fractionDenominator;
    }

    /// <summary>
    /// Approximate receives numerator and denominator by ref and writes the new value into them;
    /// precision and maxDenominator should be set first, since a new instance holds 0 in both.
    /// </summary>
    private void FromDouble(double value)
    {
        FractionNumber.Approximate(value, precision, GetMaxDenominator(), ref numerator, ref denominator);
    }
    /// <summary>
    /// The position of the first feet mark in text: an apostrophe, a right single quote or a
    /// prime (' ’ ′); -1 when there is none.
    /// </summary>
    public static int FindFeetMark(string text)
    {
        // Parse uses IndexOfFootMark instead, whose mark set differs from this one.
        return text == null ? -1 : text.IndexOfAny(new[] { '\'', '\u2019', '\u2032' });
    }

    /// <summary>
    /// The position of the first inch mark in text: a double quote, a right double quote or a
    /// double prime (" ” ″); -1 when there is none.
    /// </summary>
    public static int FindInchMark(string text)
    {
        return text == null ? -1 : text.IndexOfAny(new[] { '"', '\u201d', '\u2033' });
    }


    public static bool operator >(FeetInchFraction a, FeetInchFraction b)
    {
        // Cross-multiplies, which keeps the order only while both denominators are positive: 1/2 >
        // 1/3 because 1*3 > 1*2.
        return a.numerator * b.denominator > b.numerator * a.denominator;
    }

    public static bool operator <(FeetInchFraction a, FeetInchFraction b)
    {
        return a.numerator * b.denominator < b.numerator * a.denominator;
    }

    public static bool operator ==(FeetInchFraction a, FeetInchFraction b)
    {
        // Equality compares raw numerator and denominator, so 1/2 and 2/4 are not equal unless
        // both are reduced first; Equals and GetHashCode inherit this.
        if (a.numerator == b.numerator)
        {
            return a.denominator == b.denominator;
        }
        return false;
    }

    public static bool operator !=(FeetInchFraction a, FeetInchFraction b)
    {
        // Mirrors ==, so the two operators always give opposite answers.
        if (a.numerator == b.numerator)
        {
            return !(a.denominator == b.denominator);
        }
        return true;
    }

    public static FeetInchFraction operator +(FeetInchFraction a, FeetInchFraction b)
    {
        FeetInchFraction result = new FeetInchFraction();
        // Equal denominators add numerators directly (1/4 + 1/4 = 2/4); otherwise the denominators
        // multiply (1/2 + 1/3 = 5/6). The sum is never reduced, and the new instance holds 0
        // precision and max denominator.
        if (a.denominator == b.denominator)
        {
            result.numerator = a.numerator + b.numerator;
            result.denominator = a.denominator;
        }
        else
        {
            result.denominator = a.denominator * b.denominator;
            result.numerator = a.numerator * b.denominator + b.numerator * a.denominator;
        }
        return result;
    }

    public static FeetInchFraction operator -(FeetInchFraction a, FeetInchFraction b)
    {
        FeetInchFraction result = new FeetInchFraction();
        // Same scheme as addition: 1/2 - 1/3 = 1/6, 3/4 - 1/4 = 2/4.
        if (a.denominator == b.denominator)
        {
            result.denominator = a.denominator;
            result.numerator = a.numerator - b.numerator;
        }
        else
        {
            result.denominator = a.denominator * b.denominator;
            result.numerator = a.numerator * b.denominator - b.numerator * a.denominator;
        }
        return result;
    }

    public static FeetInchFraction operator *(FeetInchFraction a, FeetInchFraction b)
    {
        // Multiplies straight across without reducing: 1/2 * 2/3 = 2/6.
        return new FeetInchFraction
        {
            numerator = a.numerator * b.numerator,
            denominator = a.denominator * b.denominator
        };
    }

    public static FeetInchFraction operator *(int a, FeetInchFraction b)
    {
        // Scales only the numerator: 3 * 1/4 = 3/4.
        return new FeetInchFraction
        {
            numerator = a * b.numerator,
            denominator = b.denominator
        };
    }

    public static FeetInchFraction operator *(FeetInchFraction a, int b)
    {
        return b * a;
    }

    public static FeetInchFraction operator /(FeetInchFraction a, FeetInchFraction b)
    {
        // Multiplies by the reciprocal: 1/2 / 3/4 = 4/6; a zero numerator in b yields denominator
        // 0, which IsUndefined reports.
        return new FeetInchFraction
        {
            numerator = a.numerator * b.denominator,
            denominator = a.denominator * b.numerator
        };
    }

    public static bool IsFootMark(char mark)
    {
        if (mark == '\'' || mark == '`' || mark == '‘' || mark == '’' || mark == '‚' || mark == '‛')
        {
            return true;
        }
        return false;
    }

    public static bool IsInchMark(char mark)
    {
        if (mark == '"' || mark == '“' || mark == '”' || mark == '„' || mark == '‟')
        {
            return true;
        }
        return false;
    }

    public static int IndexOfFootMark(string text)
    {
        // Linear scan returning the first foot mark's index; text must not be null, since its
        // Length is read.
        int length = text.Length;
        for (int index = 0; index < length; index++)
        {
            if (IsFootMark(text[index]))
            {
                return index;
            }
        }
        return -1;
    }

    public static int IndexOfInchMark(string text)
    {
        // Parse does not call this; it finds inch marks only at the end of a span through
        // ParseLength.
        int length = text.Length;
        for (int index = 0; index < length; index++)
        {
            if (IsInchMark(text[index]))
            {
                return index;
            }
        }
        return -1;
    }

    public override string ToString()
    {
        int feet = GetFeet();
        int inches = GetInches();
        int fractionNumerator = GetFractionNumerator();
        int fractionDenominator = GetFractionDenominator();
        // Each returned pattern matches one combination of nonzero parts; zero inches are left out
        // when feet are present, and the format strings are looked up by number.
        if (feet != 0)
        {
            if (inches != 0)
            {
                if (fractionNumerator != 0)
                {
                    return string.Format(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(10210), new object[] { feet, inches, fractionNumerator, fractionDenominator });
                }
                return string.Format(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(10248), feet, inches);
            }
            if (fractionNumerator == 0)
            {
                return string.Format(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(10300), feet);
            }
            return string.Format(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(10270), feet, fractionNumerator, fractionDenominator);
        }
        // A length with no feet, no whole inches and no fraction prints as an empty string.
        if (inches == 0 && fractionNumerator == 0)
        {
            return string.Empty;
        }
        if (fractionNumerator == 0)
        {
            return string.Format(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(10340), inches);
        }
        return string.Format(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(10312), inches, fractionNumerator, fractionDenominator);
    }

    public override bool Equals(object obj)
    {
        try
        {
            // A non-FeetInchFraction obj fails the cast and a null obj fails inside ==; both
            // exceptions are caught and reported as not equal.
            return this == (FeetInchFraction)obj;
        }
        catch
        {
            return false;
        }
    }

    public int CompareTo(object target)
    {
        // A null target also fails this test and throws ArgumentException.
        if (!(target is FeetInchFraction))
        {
            throw new ArgumentException(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(10352));
        }
        FeetInchFraction other = (FeetInchFraction)target;
        // Neither less nor greater means equal in value, so 1/2 and 2/4 compare as 0 even though
        // == reports them unequal.
        if (!(this < other) && !(this > other))
        {
            return 0;
        }
        if (this > other)
        {
            return 1;
        }
        return -1;
    }

    public void Reduce()
    {
        // Equal parts become 1/1 directly, without calling Gcd.
        if (denominator == numerator)
        {
            denominator = 1;
            numerator = 1;
            return;
        }
        // Divides both by their common divisor: 6/8 with divisor 2 becomes 3/4.
        int divisor = FentavanMathHelper.Gcd(denominator, numerator);
        denominator /= divisor;
        numerator /= divisor;
    }

    public override int GetHashCode()
    {
        // Equal pairs under == give equal hashes, as Equals requires.
        return denominator.GetHashCode() ^ numerator.GetHashCode();
    }

    public void Clear()
    {
        // A zero denominator makes IsUndefined true, so the getters return 0 and ToString returns
        // an empty string.
        numerator = 0;
        denominator = 0;
    }

    public string ToRawString()
    {
        return string.Format(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(10420), numerator, denominator);
    }

    public void ParseRaw(string text)
    {
        // The numerator is the text before the first slash; the denominator is taken from after
        // the slash up to, but not including, the last character of text.
        int index = text.IndexOf('/');
        numerator = int.Parse(text.Substring(0, index));
        denominator = int.Parse(text.Substring(index + 1, text.Length - index - 2));
    }

    public string GetText()
    {
        return ToString();
    }

    public void SetText(string text)
    {
        Parse(text);
    }

    public int GetFeet()
    {
        if (denominator != 0)
        {
            // Integer division truncates toward zero: 127/2 = 63 inches, and 63/12 = 5 feet.
            return numerator / denominator / 12;
        }
        return 0;
    }

    public int GetInches()
    {
        if (denominator != 0)
        {
            // Whole inches left after the feet: 63 - 60 = 3.
            return numerator / denominator - GetFeet() * 12;
        }
        return 0;
    }

    public int GetFractionNumerator()
    {
        if (IsUndefined())
        {
            return 0;
        }
        // With no whole inches the signed remainder carries the sign of a length under one inch
        // (-1/2 gives -1); otherwise feet or inches carry the sign and the absolute remainder is
        // returned (127/2 gives 1).
        if (numerator / denominator == 0)
        {
            return numerator % denominator;
        }
        return Math.Abs(numerator) % denominator;
    }

    public int GetFractionDenominator()
    {
        // Absolute value, so the printed denominator is never negative.
        return Math.Abs(denominator);
    }

    public double ToDouble()
    {
        if (IsUndefined())
        {
            return 0.0;
        }
        // 127 over 2 gives 63.5.
        return (double)numerator / (double)denominator;
    }

    public void SetValue(double value)
    {
        FromDouble(value);
    }

    public bool IsUndefined()
    {
        return denominator == 0;
    }

    public int GetNumerator()
    {
        return numerator;
    }

    public void SetNumerator(int value)
    {
        numerator = value;
    }

    public int GetDenominator()
    {
        return denominator;
    }

    public void SetDenominator(int value)
    {
        denominator = value;
    }

    public int GetMaxDenominator()
    {
        return maxDenominator;
    }

    public void SetMaxDenominator(int value)
    {
        maxDenominator = value;
    }

    public int GetPrecision()
    {
        return precision;
    }

    public void SetPrecision(int value)
    {
        precision = value;
        // Precision 2 gives 99 and precision 3 gives 999, capped to 500 below; precision 0 gives
        // 0.
        maxDenominator = (int)Math.Pow(10.0, precision) - 1;
        if (maxDenominator > 500)
        {
            maxDenominator = 500;
        }
    }
}
