using System;
using System.Runtime.CompilerServices;

namespace pelvoVan.Application.Extensions
{
    /// <summary>
    /// Extension methods for conversion.
    /// </summary>
    public static class ConversionExtensions
    {
        /// <summary>
        /// Converts the value to double.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="formatProvider">The format provider.</param>
        /// <returns>A double value of the string.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double? ConvertToDouble(this object value, IFormatProvider formatProvider = null)
        {
            try
            {
                // A null provider makes Convert use the current culture, so "1,5" may read as 1.5
                // on one machine and 15 on another.
                return value != null ? Convert.ToDouble(value, formatProvider) : (double?)null;
            }
            catch (Exception)
            {
                // Every failure, whether bad format, overflow or an unconvertible type, comes back
                // as null, so callers cannot tell bad input from missing input.
                return null;
            }
        }

        /// <summary>
        /// Converts the value to int.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="formatProvider">The format provider.</param>
        /// <returns>An int value of the string.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int? ConvertToInt32(this object value, IFormatProvider formatProvider = null)
        {
            if (value == null)
            {
                return null;
            }

            try
            {
                // With no provider the current culture is used, and only a FormatException falls
                // through to the decimal retry below.
                return formatProvider == null ? Convert.ToInt32(value) : Convert.ToInt32(value, formatProvider);
            }
            catch (FormatException)
            {
                // Text such as "2.6" fails the integer parse, so it is read again as a double with
                // the caller's provider, or the invariant culture when none is given, so the
                // decimal mark follows that culture.
                var parseResult = ConvertToDouble(value, formatProvider ?? System.Globalization.CultureInfo.InvariantCulture);
                // The double is rounded, not truncated: "2.6" gives 3, and "2.5" gives 2 because
                // Math.Round rounds halves to even by default.
                return parseResult == null ? (int?)null : (int)Math.Round(parseResult.Value);
            }
            catch (Exception)
            {
                // Overflow, an invalid cast and other failures give null rather than an exception.
                return null;
            }
        }

        /// <summary>
        /// Converts the value to DateTime.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="formatProvider">The format provider.</param>
        /// <returns>A DateTime value of the string.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime? ConvertToDateTime(this object value, IFormatProvider formatProvider = null)
        {
            try
            {
                // A null provider means the current culture decides the day and month order of the
                // text.
                return value != null ? formatProvider == null ? Convert.ToDateTime(value) : Convert.ToDateTime(value, formatProvider) : (DateTime?)null;
            }
            catch (Exception)
            {
                // Any parse or cast failure gives null.
                return null;
            }
        }

        /// <summary>
        /// Converts the double value to have a maximum of one precision after the decimal point.
        /// </summary>
        /// <param name="value">The double value.</param>
        /// <returns>The double value with precision.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double TruncateToOnePrecision(this double value) => ((Math.Truncate(value * 10)) / 10);

        /// <summary>
        /// Converts the double value to have a maximum of two precision after the decimal point.
        /// </summary>
        /// <param name="value">The double value.</param>
        /// <returns>The double value with precision.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double TruncateToDoublePrecision(this double value) => (Math.Truncate(value * 100) / 100);

        /// <summary>
        /// Converts the double value to a double digit string.
        /// </summary>
        /// <param name="value">The double value.</param>
        /// <param name="cultureInfo">The culture information.</param>
        /// <returns>The string of the double value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToTwoDigitNumber(this double value, System.Globalization.CultureInfo cultureInfo = null)
        {
            // The "00.00" format pads to at least two integer digits and rounds to two decimals:
            // 5.456 becomes "05.46" and 123.4 becomes "123.40". The decimal mark follows the UI
            // culture when none is given.
            return value.ToString("00.00", cultureInfo ?? System.Globalization.CultureInfo.CurrentUICulture);
        }
    }
}
