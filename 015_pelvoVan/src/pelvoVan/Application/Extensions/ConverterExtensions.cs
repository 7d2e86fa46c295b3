using System;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace pelvoVan.Application.Extensions
{
    /// <summary>
    /// Extension methods for converting between <see cref="System.String" /> and other base types representation.
    /// </summary>
    public static class ConverterExtensions
    {
        /// <summary>
        /// The decimal separators.
        /// </summary>
        private static readonly char[] _DecimalSeparators = new char[] { ',', '.' };

        #region -- Cached Type Operations --

        /// <summary>
        /// The boolean type.
        /// </summary>
        private static readonly Type _BooleanType = typeof(Boolean);

        /// <summary>
        /// The byte type.
        /// </summary>
        private static readonly Type _ByteType = typeof(Byte);

        /// <summary>
        /// The s byte type.
        /// </summary>
        private static readonly Type _SByteType = typeof(SByte);

        /// <summary>
        /// The int16 type.
        /// </summary>
        private static readonly Type _Int16Type = typeof(Int16);

        /// <summary>
        /// The u int16 type.
        /// </summary>
        private static readonly Type _UInt16Type = typeof(UInt16);

        /// <summary>
        /// The int32 type.
        /// </summary>
        private static readonly Type _Int32Type = typeof(Int32);

        /// <summary>
        /// The u int32 type.
        /// </summary>
        private static readonly Type _UInt32Type = typeof(UInt32);

        /// <summary>
        /// The int64 type.
        /// </summary>
        private static readonly Type _Int64Type = typeof(Int64);

        /// <summary>
        /// The u int64 type.
        /// </summary>
        private static readonly Type _UInt64Type = typeof(UInt64);

        /// <summary>
        /// The single type.
        /// </summary>
        private static readonly Type _SingleType = typeof(Single);

        /// <summary>
        /// The double type.
        /// </summary>
        private static readonly Type _DoubleType = typeof(Double);

        /// <summary>
        /// The decimal type.
        /// </summary>
        private static readonly Type _DecimalType = typeof(Decimal);

        /// <summary>
        /// The char type.
        /// </summary>
        private static readonly Type _CharType = typeof(Char);

        /// <summary>
        /// The string type.
        /// </summary>
        private static readonly Type _StringType = typeof(String);

        #endregion -- Cached Type Operations --

        /// <summary>
        /// Convert the string value to another type representation. Provide a workaround for int16 compared to BCL function.
        /// </summary>
        /// <param name="destinationType">Specifies the if a success conversion object.</param>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion object else null.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object TryTo(Type destinationType, string text)
        {
            // Null text gives null for every destination type, value types included.
            if (text == null)
            {
                // Each branch returns the nullable result boxed, so a failed parse also comes back
                // as null and never as the type's default value.
                return default;
            }

            // Types are compared by exact identity, so an enum or a nullable destination type
            // matches no branch.
            if (destinationType == _BooleanType)
            {
                return TryToBoolean(text);
            }

            if (destinationType == _ByteType)
            {
                return TryToByte(text);
            }

            if (destinationType == _SByteType)
            {
                return TryToSByte(text);
            }

            if (destinationType == _Int16Type)
            {
                return TryToInt16(text);
            }
            //GUARD: Not normally supported by BCL.

            if (destinationType == _UInt16Type)
            {
                return TryToUInt16(text);
            }

            if (destinationType == _Int32Type)
            {
                return TryToInt32(text);
            }

            if (destinationType == _UInt32Type)
            {
                return TryToUInt32(text);
            }

            if (destinationType == _Int64Type)
            {
                return TryToInt64(text);
            }

            if (destinationType == _UInt64Type)
            {
                return TryToUInt64(text);
            }

            if (destinationType == _SingleType)
            {
                return TryToSingle(text);
            }

            if (destinationType == _DoubleType)
            {
                return TryToDouble(text);
            }

            if (destinationType == _DecimalType)
            {
                return TryToDecimal(text);
            }

            if (destinationType == _CharType)
            {
                return TryToChar(text);
            }

            if (destinationType == _StringType)
            {
                return TryToString(text);
            }

            // A type outside this list gives null, the same result as a failed parse.
            return null;
        }

        /// <summary>
        /// Convert the string value to a <see cref="System.Boolean"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool? TryToBoolean(this string text)
        {
            if (text == null)
            {
                return null;
            }

            // Compare for a valid boolean representation.
            var value = Boolean.TrueString;
            // Matching "True" and "False" ignores case, so "TRUE" and "false" are both accepted,
            // but surrounding spaces are not trimmed here.
            if (String.Compare(text, value, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            value = Boolean.FalseString;
            if (String.Compare(text, value, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return false;
            }

            // Compare for a valid numerical representation.
            var result = text.TryToInt64();
            // Any integer other than zero means true, so "-1" and "2" give true. Decimal text such
            // as "1.0" is not an integer and gives null.
            return result != null ? 0L != result : (bool?)null;
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.SByte"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static sbyte? TryToSByte(this string text)
        {
            if (text == null)
            {
                return null;
            }

            // The invariant culture keeps integer parsing the same on every machine.
            // NumberStyles.Integer allows a leading sign and surrounding whitespace but no
            // thousands separators or decimals.
            var formatProvider = CultureInfo.InvariantCulture;
            // A value out of range, such as "200" for sbyte, gives null instead of wrapping.
            return SByte.TryParse(text, NumberStyles.Integer, formatProvider, out var result)
                ? result
                : (sbyte?)null;
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.Byte"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte? TryToByte(this string text)
        {
            if (text == null)
            {
                return null;
            }

            var formatProvider = CultureInfo.InvariantCulture;
            // Byte is unsigned, so "-1" and "256" both give null.
            return Byte.TryParse(text, NumberStyles.Integer, formatProvider, out var result)
                ? result
                : (byte?)null;
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.Int16"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static short? TryToInt16(this string text)
        {
            if (text == null)
            {
                return null;
            }

            var formatProvider = CultureInfo.InvariantCulture;
            // "32768" is out of range for short and gives null.
            return Int16.TryParse(text, NumberStyles.Integer, formatProvider, out var result)
                ? result
                : (short?)null;
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.UInt16"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ushort? TryToUInt16(this string text)
        {
            if (text == null)
            {
                return null;
            }

            var formatProvider = CultureInfo.InvariantCulture;
            return UInt16.TryParse(text, NumberStyles.Integer, formatProvider, out var result)
                ? result
                : (ushort?)null;
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.Int32"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int? TryToInt32(this string text)
        {
            if (text == null)
            {
                return null;
            }

            var formatProvider = CultureInfo.InvariantCulture;
            return Int32.TryParse(text, NumberStyles.Integer, formatProvider, out var result)
                ? result
                : (int?)null;
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.UInt32"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint? TryToUInt32(this string text)
        {
            if (text == null)
            {
                return null;
            }

            var formatProvider = CultureInfo.InvariantCulture;
            return UInt32.TryParse(text, NumberStyles.Integer, formatProvider, out var result)
                ? result
                : (uint?)null;
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.Int64"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long? TryToInt64(this string text)
        {
            if (text == null)
            {
                return null;
            }

            var formatProvider = CultureInfo.InvariantCulture;
            return Int64.TryParse(text, NumberStyles.Integer, formatProvider, out var result)
                ? result
                : (long?)null;
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.UInt64"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ulong? TryToUInt64(this string text)
        {
            if (text == null)
            {
                return null;
            }

            var formatProvider = CultureInfo.InvariantCulture;
            return UInt64.TryParse(text, NumberStyles.Integer, formatProvider, out var result)
                ? result
                : (ulong?)null;
        }

        /// <summary>
        /// Convert the string value. Tries to ensures a valid decimal point representation.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float? TryToSingle(this string text)
        {
            if (text == null)
            {
                return null;
            }

            var formatProvider = CultureInfo.InvariantCulture;
            // A comma and a dot are both taken as the decimal mark, so neither can also serve as a
            // thousands separator.
            var indexOfFirstSeparator = text.IndexOfAny(_DecimalSeparators);
            var indexOfLastSeparator = text.LastIndexOfAny(_DecimalSeparators);
            // The first and last index differ only when there are two or more separators, as in
            // "1.234,5" or "1,2,3", and such text is rejected.
            if (indexOfFirstSeparator != indexOfLastSeparator)
            {
                return null;
            }

            // A single comma is swapped for a dot because the invariant culture only knows the
            // dot: "3,14" becomes "3.14".
            if (indexOfFirstSeparator >= 0 && text[indexOfFirstSeparator] != '.')
            {
                text = text.Substring(0, indexOfFirstSeparator) + '.' + text.Substring(indexOfFirstSeparator + 1);
            }

            // NumberStyles.Float allows a sign, an exponent and surrounding spaces, so "1,5e3"
            // parses as 1500. A value too large for float gives null on .NET Framework.
            return Single.TryParse(text, NumberStyles.Float, formatProvider, out var result)
                ? result
                : (float?)null;
        }

        /// <summary>
        /// Convert the string value. Tries to ensures a valid decimal point representation.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double? TryToDouble(this string text)
        {
            if (text == null)
            {
                return null;
            }

            var formatProvider = CultureInfo.InvariantCulture;
            var indexOfFirstSeparator = text.IndexOfAny(_DecimalSeparators);
            var indexOfLastSeparator = text.LastIndexOfAny(_DecimalSeparators);
            // Two or more separators give null, so "1.000,50" is not read.
            if (indexOfFirstSeparator != indexOfLastSeparator)
            {
                return null;
            }

            // This rewrites only the one separator, so "12,5" becomes "12.5" before parsing.
            if (indexOfFirstSeparator >= 0 && text[indexOfFirstSeparator] != '.')
            {
                text = text.Substring(0, indexOfFirstSeparator) + '.' + text.Substring(indexOfFirstSeparator + 1);
            }

            // Invariant parsing with the Float style means "-0,25" reads as -0.25 on every
            // machine.
            return Double.TryParse(text, NumberStyles.Float, formatProvider, out var result)
                ? result
                : (double?)null;
        }

        /// <summary>
        /// Convert the string value. Tries to ensures a valid decimal point representation.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal? TryToDecimal(this string text)
        {
            if (text == null)
            {
                return null;
            }

            var formatProvider = CultureInfo.InvariantCulture;
            var indexOfFirstSeparator = text.IndexOfAny(_DecimalSeparators);
            var indexOfLastSeparator = text.LastIndexOfAny(_DecimalSeparators);
            // More than one separator in the text gives null.
            if (indexOfFirstSeparator != indexOfLastSeparator)
            {
                return null;
            }

            // The same comma-to-dot rewrite as for float and double.
            if (indexOfFirstSeparator >= 0 && text[indexOfFirstSeparator] != '.')
            {
                text = text.Substring(0, indexOfFirstSeparator) + '.' + text.Substring(indexOfFirstSeparator + 1);
            }

            // Decimal keeps the digits as written, so "0,10" gives 0.10 and keeps its scale.
            return Decimal.TryParse(text, NumberStyles.Float, formatProvider, out var result)
                ? result
                : (decimal?)null;
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.Char"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static char? TryToChar(this string text)
        {
            if (text == null)
            {
                return null;
            }

            // Only a string of exactly one character converts to that character. Nothing is
            // trimmed.
            if (text.Length == 1)
            {
                return text[0];
            }
            // GUARD: Special String.Empty rule
            if (text.Length == 0)
            {
                return ' ';
            }

            // Text of two or more characters gives null.
            return null;
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.String"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TryToString(this string text)
        {
            // The string is returned as it is, so TryTo for the string type gives back the text
            // itself.
            return text;
        }

        /// <summary>
        /// Converts the string value to a specific <see cref="System.Type"/> representation.
        /// </summary>
        /// <typeparam name="T">Specifies the <see cref="System.Type"/> object.</typeparam>
        /// <param name="text">Specifies the text to assist conversion.</param>
        /// <returns>The transformed object.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T To<T>(this string text) where T: struct
        {
            // Unlike TryTo, this throws on null text and on text that does not parse, so callers
            // must catch the exceptions.
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            if (typeof(T) == _BooleanType)
            {
                // Boxing and then unboxing to T is valid because T has just been checked to be
                // exactly this type.
                return (T)(object)ToBoolean(text);
            }

            if (typeof(T) == _ByteType)
            {
                return (T)(object)ToByte(text);
            }

            if (typeof(T) == _SByteType)
            {
                return (T)(object)ToSByte(text);
            }

            if (typeof(T) == _Int16Type)
            {
                return (T)(object)ToInt16(text);
            }
            //GUARD: Not normally supported by BCL.

            if (typeof(T) == _UInt16Type)
            {
                return (T)(object)ToUInt16(text);
            }

            if (typeof(T) == _Int32Type)
            {
                return (T)(object)ToInt32(text);
            }

            if (typeof(T) == _UInt32Type)
            {
                return (T)(object)ToUInt32(text);
            }

            if (typeof(T) == _Int64Type)
            {
                return (T)(object)ToInt64(text);
            }

            if (typeof(T) == _UInt64Type)
            {
                return (T)(object)ToUInt64(text);
            }

            if (typeof(T) == _SingleType)
            {
                return (T)(object)ToSingle(text);
            }

            if (typeof(T) == _DoubleType)
            {
                return (T)(object)ToDouble(text);
            }

            if (typeof(T) == _DecimalType)
            {
                return (T)(object)ToDecimal(text);
            }

            if (typeof(T) == _CharType)
            {
                return (T)(object)ToChar(text);
            }

            // Any other struct type, such as DateTime or an enum, throws instead of returning a
            // default value.
            throw new InvalidCastException(String.Format(CultureInfo.InvariantCulture, "Can't cast string value to type {0}", typeof(T)));
        }

        /// <summary>
        /// Convert the string value to a <see cref="System.Boolean"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ToBoolean(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            // Compare for a valid boolean representation.
            var value = Boolean.TrueString;
            // The comparison ignores case, so "TRUE" and "false" are both accepted.
            if (String.Compare(text, value, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            value = Boolean.FalseString;
            if (String.Compare(text, value, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return false;
            }

            // Compare for a valid numerical representation.
            return text.ToInt64() != 0L;
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.SByte"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static sbyte ToSByte(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            var formatProvider = CultureInfo.InvariantCulture;
            // Throws FormatException on bad text and OverflowException when the value is out of
            // range.
            return SByte.Parse(text, NumberStyles.Integer, formatProvider);
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.Byte"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte ToByte(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            var formatProvider = CultureInfo.InvariantCulture;
            // "-1" throws an OverflowException because byte is unsigned.
            return Byte.Parse(text, NumberStyles.Integer, formatProvider);
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.Int16"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static short ToInt16(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            var formatProvider = CultureInfo.InvariantCulture;
            // The same invariant integer rules as the Try variant, but failures throw.
            return Int16.Parse(text,  NumberStyles.Integer, formatProvider);
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.UInt16"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ushort ToUInt16(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            var formatProvider = CultureInfo.InvariantCulture;
            return UInt16.Parse(text, NumberStyles.Integer, formatProvider);
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.Int32"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ToInt32(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            var formatProvider = CultureInfo.InvariantCulture;
            return Int32.Parse(text, NumberStyles.Integer, formatProvider);
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.UInt32"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint ToUInt32(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            var formatProvider = CultureInfo.InvariantCulture;
            return UInt32.Parse(text, NumberStyles.Integer, formatProvider);
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.Int64"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long ToInt64(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            var formatProvider = CultureInfo.InvariantCulture;
            // This is also what ToBoolean relies on for numeric text.
            return Int64.Parse(text, NumberStyles.Integer, formatProvider);
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.UInt64"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ulong ToUInt64(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            var formatProvider = CultureInfo.InvariantCulture;
            return UInt64.Parse(text, NumberStyles.Integer, formatProvider);
        }

        /// <summary>
        /// Convert the string value. Tries to ensures a valid decimal point representation.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float ToSingle(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            var formatProvider = CultureInfo.InvariantCulture;
            // A comma and a dot are both accepted as the decimal mark, and only one of them may
            // appear.
            var indexOfFirstSeparator = text.IndexOfAny(_DecimalSeparators);
            var indexOfLastSeparator = text.LastIndexOfAny(_DecimalSeparators);
            // Text such as "1.234,5" has two separators and throws ArgumentOutOfRangeException
            // rather than FormatException, so callers that expect parse errors must handle both.
            if (indexOfFirstSeparator != indexOfLastSeparator)
            {
                throw new ArgumentOutOfRangeException(nameof(text));
            }

            // A single comma is changed to a dot, the only decimal mark the invariant culture
            // accepts: "2,5" becomes "2.5".
            if (indexOfFirstSeparator >= 0 && text[indexOfFirstSeparator] != '.')
            {
                text = text.Substring(0, indexOfFirstSeparator) + '.' + text.Substring(indexOfFirstSeparator + 1);
            }

            // Float style allows an exponent and a sign. Bad text throws FormatException.
            return Single.Parse(text, NumberStyles.Float, formatProvider);
        }

        /// <summary>
        /// Convert the string value. Tries to ensures a valid decimal point representation.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ToDouble(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            var formatProvider = CultureInfo.InvariantCulture;
            var indexOfFirstSeparator = text.IndexOfAny(_DecimalSeparators);
            var indexOfLastSeparator = text.LastIndexOfAny(_DecimalSeparators);
            // Text with more than one separator throws ArgumentOutOfRangeException before any
            // parsing.
            if (indexOfFirstSeparator != indexOfLastSeparator)
            {
                throw new ArgumentOutOfRangeException(nameof(text));
            }

            // The same comma-to-dot rewrite as in ToSingle.
            if (indexOfFirstSeparator >= 0 && text[indexOfFirstSeparator] != '.')
            {
                text = text.Substring(0, indexOfFirstSeparator) + '.' + text.Substring(indexOfFirstSeparator + 1);
            }

            return Double.Parse(text, NumberStyles.Float, formatProvider);
        }

        /// <summary>
        /// Convert the string value. Tries to ensures a valid decimal point representation.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal ToDecimal(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            var formatProvider = CultureInfo.InvariantCulture;
            var indexOfFirstSeparator = text.IndexOfAny(_DecimalSeparators);
            var indexOfLastSeparator = text.LastIndexOfAny(_DecimalSeparators);
            // Text with several separators throws here, so grouped thousands can never be parsed.
            if (indexOfFirstSeparator != indexOfLastSeparator)
            {
                throw new ArgumentOutOfRangeException(nameof(text));
            }

            if (indexOfFirstSeparator >= 0 && text[indexOfFirstSeparator] != '.')
            {
                text = text.Substring(0, indexOfFirstSeparator) + '.' + text.Substring(indexOfFirstSeparator + 1);
            }

            // Text too large for decimal throws OverflowException.
            return Decimal.Parse(text, NumberStyles.Float, formatProvider);
        }

        /// <summary>
        /// Convert the string value to an <see cref="System.Char"/> value.
        /// </summary>
        /// <param name="text">Specifies the text to convert.</param>
        /// <returns>The conversion value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static char ToChar(this string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }

            // Exactly one character is returned as it is, with no trimming.
            if(text.Length == 1)
            {
                return text[0];
            }
            // GUARD: Special String.Empty rule
            if (text.Length == 0)
            {
                return ' ';
            }

            // Text of two or more characters throws ArgumentException, while TryToChar returns
            // null for the same text.
            throw new ArgumentException(@"Specified string contains multiple characters.");
        }
    }
}
