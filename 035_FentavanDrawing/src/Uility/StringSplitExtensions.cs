using System;

namespace Fentavan.Drawing.Uility
{
    public static class StringSplitExtensions
    {
        /// <summary>
        /// Splits on a whole separator string; removeEmptyEntries false keeps empty pieces, so
        /// "a--b".Split("-", false) gives "a", "", "b".
        /// </summary>
        public static string[] Split(this string value, string separator, bool removeEmptyEntries)
        {
            return value.Split(new[] { separator }, removeEmptyEntries ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
        }
    }
}
