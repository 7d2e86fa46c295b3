/*
 * String helpers written as extension methods, some forwarding to library calls and one to
 * FormatHelper.
 */
using System;
using System.Globalization;
using Fentavan.Utility.Data;

namespace Fentavan.Utility.Extensions
{
    /// <summary>
    /// 字符串扩展
    /// </summary>
    public static class StringExtensions
    {
        public static string FormatWith(this string format, params object[] args)
        {
            // Throws ArgumentNullException for a null format before string.Format runs.
            format.CheckNotNull("format");
            // Uses the current culture, so {0:N2} of 1234.5 gives "1,234.50" under en-US.
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Splits by a whole separator string; with removeEmpty false empty entries are kept.
        /// </summary>
        public static string[] Split(this string value, string separator, bool removeEmpty)
        {
            // The whole separator is matched: "a--b" split by "--" gives "a" and "b".
            return value.Split(new[] { separator }, removeEmpty ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
        }

        public static int FormatInteger(this string value)
        {
            // Text that does not parse as an int gives 0.
            return FormatHelper.FormatInteger(value);
        }
    }
}
