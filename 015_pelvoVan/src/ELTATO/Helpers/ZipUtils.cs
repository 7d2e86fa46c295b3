using System.Collections.Generic;
using System.IO;
using Ionic.Zip;

namespace ELTATO.Helpers
{
    /// <summary>
    /// Zip archives of order folders and files (DotNetZip), optionally with a password.
    /// </summary>
    public static class ZipUtils
    {
        /// <summary>
        /// Compresses a folder (its entries under the folder's name) or a single file into the archive.
        /// </summary>
        public static bool CompressFile(string path, string zipFileName, string password = "")
        {
            using (var zip = new ZipFile(System.Text.Encoding.Default))
            {
                if (!string.IsNullOrEmpty(password))
                    zip.Password = password;
                if (Directory.Exists(path))
                    zip.AddDirectory(path, Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)));
                else if (File.Exists(path))
                    zip.AddFile(path, "");
                else
                    return false;
                zip.Save(zipFileName);
            }
            return true;
        }

        /// <summary>
        /// Compresses the files into one archive, keeping their folders when isDirStruct is set.
        /// </summary>
        public static bool CompressMulti(List<string> fileNames, string zipFileName, bool isDirStruct, string password = "")
        {
            using (var zip = new ZipFile(System.Text.Encoding.Default))
            {
                if (!string.IsNullOrEmpty(password))
                    zip.Password = password;
                foreach (var fileName in fileNames)
                    zip.AddFile(fileName, isDirStruct ? Path.GetDirectoryName(fileName) : "");
                zip.Save(zipFileName);
            }
            return true;
        }

        /// <summary>
        /// Extracts the archive into the folder, overwriting existing files when overwrite is set.
        /// </summary>
        public static bool Decompression(string zipFileName, string outPath, bool overwrite, string password = "")
        {
            using (var zip = ZipFile.Read(zipFileName))
            {
                if (!string.IsNullOrEmpty(password))
                    zip.Password = password;
                zip.ExtractAll(outPath, overwrite ? ExtractExistingFileAction.OverwriteSilently : ExtractExistingFileAction.DoNotOverwrite);
            }
            return true;
        }
    }
}
