/*
 * Extension-method forms of FileHelper and DirectoryHelper calls, so a path string can be checked
 * or read as "path".IsExistFile(); each passes its arguments through and returns the helper's
 * result unchanged.
 */
using System.Text;
using Fentavan.Utility.IO;

namespace Fentavan.Utility.Extensions
{
    /// <summary>
    /// 文件路径扩展
    /// </summary>
    public static class FileExtensions
    {
        public static bool IsExistFile(this string fileName)
        {
            return FileHelper.IsExistFile(fileName);
        }

        public static bool IsExistDirectory(this string directory)
        {
            return DirectoryHelper.IsExistDirectory(directory);
        }

        public static string[] ReadArrayFromFile(this string fileName, Encoding encoding)
        {
            return FileHelper.ReadArrayFromFile(fileName, encoding);
        }
    }
}
