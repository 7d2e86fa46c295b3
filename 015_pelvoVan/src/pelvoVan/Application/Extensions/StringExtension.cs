/*
 * String helpers for normalising text: one capitalises the first character using the current UI
 * culture, one turns commas into dots, and one strips everything except digits and uppercase
 * letters. Each returns null or empty input unchanged.
 */
using System.Globalization;

namespace pelvoVan.Application.Extensions
{
    /// <summary>
    /// The regex keeps only 0-9 and A-Z, so lowercase letters are removed too: "Ab 1-c" becomes
    /// "A1". Whitespace-only input comes back as is.
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// <para>将字符串的首字符转成大写</para>
        /// <para>首字符串字符串为null|empty则不执行转换</para>
        /// <para>不管转化结果如何都会返回！！！</para>
        /// </summary>
        /// <param name="str"></param>
        /// <returns>转大写之后的结果</returns>
        public static string FirstCharToUpper(this string str)
            => !string.IsNullOrEmpty(str) ? CultureInfo.CurrentUICulture.TextInfo.ToUpper(str[0]) + str.Substring(1) : str;

        /// <summary>
        /// 将字符串中的逗号替换为点
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ReplaceCommaWithDot(this string value)
            => !string.IsNullOrEmpty(value) ? value.Replace(",", ".") : value;

        /// <summary>
        /// 移除字符串重的空格和特殊字符
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string RemoveSpaceAndSpecialChars(this string value)
            => !string.IsNullOrWhiteSpace(value) ? System.Text.RegularExpressions.Regex.Replace(value, @"[^0-9A-Z]+", "") : value;
    }
}
