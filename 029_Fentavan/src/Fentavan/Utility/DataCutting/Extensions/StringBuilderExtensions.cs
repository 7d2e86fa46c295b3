using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Fentavan.Utility.DataCutting.Extensions
{
    /// <summary>
    /// StringBuilder扩展操作
    /// </summary>
    public static class StringBuilderExtensions
    {
        /// <summary>
        /// Removes the specific character or a collection of characters from the 
        /// beginning of the StringBuilder. 
        /// </summary>
        /// <param name="sb">the StringBuilder to be trimmed.</param>
        /// <returns>the StringBuilder after removing.</returns>
        public static StringBuilder TrimStart(this StringBuilder sb)
        {
            // Only the space character is removed. Tabs, newlines and other whitespace stay.
            return TrimStart(sb, ' ');
        }

        /// <summary>  
        /// Removes the specific character or a collection of characters from the beginning of the StringBuilder. 
        /// </summary>
        /// <param name="sb">the StringBuilder to be trimmed.</param>
        /// <param name="c">the specific character to be removed.</param>
        /// <returns>the StringBuilder after removing.</returns>
        public static StringBuilder TrimStart(this StringBuilder sb, char c)
        {
            ParamterCheckExtensions.CheckNotNull(sb, ResourceStrings.Lookup.WofbSNSLgdu(24516));
            // The buffer is changed in place and the same instance is returned, so calls can be
            // chained.
            if (sb.Length == 0)
            {
                return sb;
            }
            while (sb.Length > 0)
            {
                // Stops at the first character that differs. A buffer made only of c ends up
                // empty.
                if (c.Equals(sb[0]))
                {
                    sb.Remove(0, 1);
                    continue;
                }
                break;
            }
            return sb;
        }

        /// <summary>  
        /// Removes a collection of characters from the beginning of the StringBuilder.
        /// </summary>
        /// <param name="sb">the StringBuilder to be trimmed.</param>
        /// <param name="cs">the specific character to be removed.</param>
        /// <returns>the StringBuilder after removing.</returns>
        public static StringBuilder TrimStart(this StringBuilder sb, char[] cs)
        {
            ParamterCheckExtensions.CheckNotNull(cs, ResourceStrings.Lookup.WofbSNSLgdu(24524));
            ParamterCheckExtensions.CheckNotNull(sb, ResourceStrings.Lookup.WofbSNSLgdu(24516));
            while (sb.Length > 0 && Array.IndexOf(cs, sb[0]) >= 0)
            {
                sb.Remove(0, 1);
            }
            return sb;
        }

        /// <summary>  
        /// Removes the specific sub-string from the beginning of the StringBuilder
        /// Note: if the whole string could not be matched, nothing would be removed. 
        /// </summary>
        /// <param name="sb">the StringBuilder to be trimmed.</param> 
        /// <param name="str">the specific sub-string to be removed.</param>
        /// <returns>the StringBuilder after removing.</returns>
        public static StringBuilder TrimStart(this StringBuilder sb, string str)
        {
            ParamterCheckExtensions.CheckNotNull(sb, ResourceStrings.Lookup.WofbSNSLgdu(24516));
            if (string.IsNullOrEmpty(str) || sb.Length == 0)
            {
                return sb;
            }
            // The length test runs first so SubString is never asked for more characters than
            // remain. Example: "ababc" with "ab" becomes "c", and "aab" with "ab" is left
            // unchanged because its first two characters are "aa".
            while (str.Length <= sb.Length && SubString(sb, 0, str.Length).Equals(str))
            {
                sb.Remove(0, str.Length);
            }
            return sb;
        }

        /// <summary>
        /// Removes the specific character or a collection of characters from the 
        /// end of the StringBuilder. 
        /// </summary>
        /// <param name="sb">the StringBuilder to be trimmed.</param> 
        /// <returns>the StringBuilder after removing.</returns>
        public static StringBuilder TrimEnd(this StringBuilder sb)
        {
            return TrimEnd(sb, ' ');
        }

        /// <summary>  
        /// Removes the specific character or a collection of characters from the end of the StringBuilder. 
        /// </summary>
        /// <param name="sb">the StringBuilder to be trimmed.</param>
        /// <param name="c">the specific character to be removed.</param>
        /// <returns>the StringBuilder after removing.</returns>
        public static StringBuilder TrimEnd(this StringBuilder sb, char c)
        {
            ParamterCheckExtensions.CheckNotNull(sb, ResourceStrings.Lookup.WofbSNSLgdu(24516));
            if (sb.Length == 0)
            {
                return sb;
            }
            // The length test comes before the index so that the buffer can be emptied without
            // reading position -1.
            while (sb.Length > 0 && c.Equals(sb[sb.Length - 1]))
            {
                sb.Remove(sb.Length - 1, 1);
            }
            return sb;
        }

        /// <summary>  
        /// Removes a collection of characters from the end of the StringBuilder.
        /// </summary>
        /// <param name="sb">the StringBuilder to be trimmed.</param> 
        /// <param name="chars">a collection of characters to be removed.</param>
        /// <returns>the StringBuilder after removing.</returns>
        public static StringBuilder TrimEnd(this StringBuilder sb, char[] chars)
        {
            ParamterCheckExtensions.CheckNotNull(chars, ResourceStrings.Lookup.WofbSNSLgdu(24524));
            ParamterCheckExtensions.CheckNotNull(sb, ResourceStrings.Lookup.WofbSNSLgdu(24516));
            while (sb.Length > 0 && Array.IndexOf(chars, sb[sb.Length - 1]) >= 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }
            return sb;
        }

        /// <summary>  
        /// Removes the specific sub-string from the end of the StringBuilder
        /// Note: if the whole string could not be matched, nothing would be removed. 
        /// </summary>
        /// <param name="sb">the StringBuilder to be trimmed.</param>
        /// <param name="str">the specific sub-string to be removed.</param>
        /// <returns>the StringBuilder after removing.</returns>
        public static StringBuilder TrimEnd(this StringBuilder sb, string str)
        {
            ParamterCheckExtensions.CheckNotNull(sb, ResourceStrings.Lookup.WofbSNSLgdu(24516));
            if (string.IsNullOrEmpty(str) || sb.Length == 0)
            {
                return sb;
            }
            // Repeated copies of str are removed from the end. Example: "xabab" with "ab" becomes
            // "x", and "abx" is left unchanged.
            while (str.Length <= sb.Length && SubString(sb, sb.Length - str.Length, str.Length).Equals(str))
            {
                // Removes exactly the str.Length characters just compared, so the loop moves
                // toward the start one full match at a time.
                sb.Remove(sb.Length - str.Length, str.Length);
            }
            return sb;
        }

        /// <summary>
        /// Removes all of the specific character or a collection of characters of the StringBuilder 
        /// from the beginning and end of the StringBuilder. 
        /// </summary>
        /// <param name="sb">the StringBuilder to be trimmed.</param>
        /// <returns>the StringBuilder after removing.</returns>
        public static StringBuilder Trim(this StringBuilder sb)
        {
            ParamterCheckExtensions.CheckNotNull(sb, ResourceStrings.Lookup.WofbSNSLgdu(24516));
            if (sb.Length == 0)
            {
                return sb;
            }
            // Both calls act on the same instance. Doing the end first does not change the result,
            // since the two sides are trimmed independently.
            return TrimStart(TrimEnd(sb));
        }

        /// <summary>  
        /// Extracts a substring from a specific string. 
        /// </summary>
        /// <param name="sb">the StringBuilder to be subbed.</param>
        /// <param name="start">begin index(included).</param>
        /// <param name="length">lenth of the substring.</param>
        /// <returns>the substring after extracting.</returns>
        public static string SubString(this StringBuilder sb, int start, int length)
        {
            while (true)
            {
                ParamterCheckExtensions.CheckNotNull(sb, ResourceStrings.Lookup.WofbSNSLgdu(24516));
                // start + length may equal Length. Example: "abcdef" with start 2 and length 4
                // gives "cdef", and length 5 throws.
                if (start + length > sb.Length)
                {
                    break;
                }
                // Characters are copied one at a time into a new array, so the returned string
                // does not change when the buffer is later trimmed.
                char[] dst = new char[length];
                for (int i = 0; i < length; i++)
                {
                    dst[i] = sb[start + i];
                }
                return new string(dst);
            }
            throw new IndexOutOfRangeException(ResourceStrings.Lookup.WofbSNSLgdu(24538));
        }
    }
}
