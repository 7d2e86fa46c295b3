/*
 * Maps the import file encoding setting to a System.Text.Encoding used to read or write import
 * files. Any value not matched by an explicit case falls back to GB2312.
 */
using Fentavan.Optimization.ImportFileSettings;
using System.Text;

namespace Fentavan.Optimization.Extensions.Enums
{
    public static class FileEncodingTypeExtensions
    {
        /// <summary>
        /// Extension method, so it is called as value.ToEncoding() on an ImportFileEncodingType.
        /// </summary>
        public static Encoding ToEncoding(this ImportFileEncodingType value)
        {
            switch (value)
            {
                case ImportFileEncodingType.ASCII:
                    // With ASCII, characters outside the 7-bit range become question marks.
                    return Encoding.ASCII;
                case ImportFileEncodingType.UTF8:
                    return Encoding.UTF8;
                case ImportFileEncodingType.Unicode:
                    // Encoding.Unicode is UTF-16 little-endian, not UTF-8.
                    return Encoding.Unicode;
                case ImportFileEncodingType.GB2312:
                    // On .NET Core and later, GetEncoding("GB2312") throws unless a code-page
                    // encoding provider has been registered first.
                    return Encoding.GetEncoding("GB2312");
                default:
                    // Unlisted or out-of-range enum values land here and get the same GB2312
                    // encoding as the explicit case.
                    return Encoding.GetEncoding("GB2312");
            }
        }

    }
}
