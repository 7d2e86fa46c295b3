/*
 * General string helpers: truncating to a maximum length, mapping type names to Type objects,
 * checking whether text parses as XML, and formatting with the current culture.
 * DataLayoutControlExtension builds its localization keys with FormatWith.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class StringExension
    {
        /// <summary>
        /// 取出字符串指定长度的字符
        /// </summary>
        /// <param name="stringLength"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string GetSubStringLength(this string stringLength, int length)
        {
            // Returns string.Empty, not the input, for any value the IsNullOrEmpty check matches.
            if (stringLength.IsNullOrEmpty())
            {
                return string.Empty;
            }

            // "abcdef" with length 3 gives "abc", and with length 10 it comes back unchanged. A
            // negative length makes Substring throw.
            if (stringLength.Length > length)
            {
                return stringLength.Substring(0, length);
            }

            return stringLength;
        }

        /// <summary>
        /// 通过字符串获取Type类型 如：获取Type类型 System.DateTime ：DateTime或者datetime获取
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Type GetTypeByString(this string type)
        {
            // Aliases are matched in lower case, so "DateTime", "datetime" and "date" all give
            // System.DateTime, and "float" gives System.Single. A null type throws at ToLower.
            switch (type.ToLower())
            {
                case "bool":
                    return Type.GetType("System.Boolean", true, true);

                case "byte":
                    return Type.GetType("System.Byte", true, true);

                case "sbyte":
                    return Type.GetType("System.SByte", true, true);

                case "char":
                    return Type.GetType("System.Char", true, true);

                case "decimal":
                    return Type.GetType("System.Decimal", true, true);

                case "double":
                    return Type.GetType("System.Double", true, true);

                case "float":
                    return Type.GetType("System.Single", true, true);

                case "int":
                case "int32":
                    return Type.GetType("System.Int32", true, true);

                case "uint":
                    return Type.GetType("System.UInt32", true, true);

                case "long":

                    return Type.GetType("System.Int64", true, true);

                case "ulong":
                    return Type.GetType("System.UInt64", true, true);

                case "object":
                    return Type.GetType("System.Object", true, true);

                case "short":
                    return Type.GetType("System.Int16", true, true);

                case "ushort":
                    return Type.GetType("System.UInt16", true, true);

                case "string":
                    return Type.GetType("System.String", true, true);

                case "date":
                case "datetime":
                    return Type.GetType("System.DateTime", true, true);

                case "guid":
                    return Type.GetType("System.Guid", true, true);

                default:
                    // Other names go to Type.GetType with throwOnError and ignoreCase set, so an
                    // unknown name throws rather than returning null. A type outside the core
                    // library or calling assembly needs an assembly-qualified name.
                    return Type.GetType(type, true, true);
            }
        }

        /// <summary>
        /// xml验证
        /// </summary>
        /// <param name="str">需要验证的字符串</param>
        /// <returns>是否通过</returns>
        public static bool IsXmlFormat(this string str)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // LoadXml needs one well-formed document: "<a/>" passes, while "<a>" or "<a/><b/>"
                // fail. Only XmlException is turned into false, and any other exception
                // propagates.
                doc.LoadXml(str);
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }

        /// <summary>
        /// 格式化字符串
        /// Formats the specified string to satisfy the provided format.
        /// </summary>
        /// <example>
        /// "I'm {0}, I'm {1}, I'm from {2}!".FormatWith("Hello", "World", "Planet Earth!");
        /// </example>
        public static string FormatWith(this string format, params object[] args)
        {
            ParamterCheckExtensions.CheckNotNull(format, nameof(format));

            // Numbers and dates in args are rendered with the user's current culture. A
            // placeholder index beyond args makes string.Format throw FormatException.
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }
    }
}
