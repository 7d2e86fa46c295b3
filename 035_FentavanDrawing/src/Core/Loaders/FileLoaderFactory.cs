/*
 * Picks an IFileLoader for a file by its extension and falls back to the FXM loader otherwise.
 */
using Fentavan.Drawing.Uility;
using Fentavan.Drawing.ViewModels;
using System.IO;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Core.Loaders
{
    public class FileLoaderFactory
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IFileLoader Create(string file, FileParameter parameter)
        {
            // A file that does not exist still gets an FXMFileLoader for the same path.
            if (!FileHelper.IsExistFile(file))
            {
                return new FXMFileLoader(file,parameter);
            }
            // The extension is lower-cased, so ".MPR" and ".Xml" also match.
            var extension = Path.GetExtension(file).ToLower();
            switch (extension)
            {
                case ".mpr":
                    {
                        return new MPRFileLoader(file, parameter);
                    }
                case ".xml":
                    {
                        return new XMLFileLoader(file, parameter);
                    }
                default:
                    {
                        return new FXMFileLoader(file, parameter);
                    }
            }
        }

        /// <summary>
        /// Passes sourceStr straight to the XMLFileLoader constructor, skipping the existence and
        /// extension checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IFileLoader CreateXMLString(string sourceStr, FileParameter parameter)
        {
            return new XMLFileLoader(sourceStr, parameter);
        }
    }
}
