/*
 * Packs chosen files of a folder into a zip archive and then deletes the originals, and unpacks a
 * zip archive into a folder. CreateZipFile writes only the files whose names appear in the given
 * list, at the highest compression, and reports problems on the console instead of throwing.
 * UnZipFile extracts file entries under the target folder, skips folder entries and entries that
 * would land outside it, and returns false on any exception.
 */
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public static class ZipHelper
    {
        /// <summary>  
        /// 压缩打印文件夹内的文件到zip格式  
        /// </summary>  
        public static void CreateZipFile(string filesPath, List<string> fileNames, string zipFilePath)
        {
            // A missing source folder only writes a console message, and no archive is created.
            if (!Directory.Exists(filesPath))
            {
                Console.WriteLine("Cannot find directory '{0}'", filesPath);
                return;
            }
            try
            {
                // Only the top level of the folder is read, and each file's bare name is matched
                // against fileNames by exact, case-sensitive comparison.
                string[] filenames = Directory.GetFiles(filesPath);
                List<string> addedFiles = new List<string>();
                using (ZipOutputStream s = new ZipOutputStream(File.Create(zipFilePath)))
                {
                    // Level 9 is SharpZipLib's strongest deflate setting.
                    s.SetLevel(9);

                    byte[] buffer = new byte[4096];
                    foreach (string file in filenames)
                    {
                        if (fileNames.FirstOrDefault((t) => t == file.Split('\\').Last()) != null)
                        {
                            // Entries are stored flat under the bare file name and stamped with
                            // the current time rather than the file's own timestamp.
                            ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                            entry.DateTime = DateTime.Now;
                            s.PutNextEntry(entry);
                            using (FileStream fs = File.OpenRead(file))
                            {
                                int sourceBytes;
                                do
                                {
                                    // The loop stops after a read of zero bytes; the final Write
                                    // of zero bytes adds nothing.
                                    sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                    s.Write(buffer, 0, sourceBytes);
                                } while (sourceBytes > 0);
                            }
                            // Each source file is deleted only after the whole archive is finished.
                            addedFiles.Add(file);
                        }
                    }
                    s.Finish();
                    s.Close();
                    foreach (string added in addedFiles)
                    {
                        File.Delete(added);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one while deleting the sources, is only written to the
                // console, and the method returns normally either way.
                Console.WriteLine("Exception during processing {0}", ex);
            }
        }

        /// <summary>
        /// 解压缩文件,只能解压zip文件
        /// </summary>
        /// <param name="zipFilePath"></param>
        /// <param name="unzippath"></param>
        /// <returns></returns>
        public static bool UnZipFile(string zipFilePath, string unzippath)
        {
            try
            {
                // Entries are read in order from one forward-only stream, so each file's data must
                // be copied before GetNextEntry moves on.
                ZipInputStream s = new ZipInputStream(File.OpenRead(zipFilePath));
                ZipEntry theEntry;
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    // This creates the parent of unzippath, not unzippath itself; the folder
                    // holding each file is created further down from the entry's own path.
                    string directoryName = Path.GetDirectoryName(unzippath);
                    string fileName = Path.GetFileName(theEntry.Name);
                    Directory.CreateDirectory(directoryName);
                    // Entries whose name ends with a separator have an empty file name and are
                    // skipped here.
                    if (fileName != string.Empty)
                    {
                        // Folder entries are skipped, and extraction goes on with later entries.
                        if (theEntry.IsDirectory) //如果是空文件夹则跳出  
                        {
                            continue;
                        }
                        // The entry name is joined with a backslash and keeps its inner folders,
                        // e.g. "docs/a.txt" under C:\out becomes C:\out\docs/a.txt, which
                        // GetFullPath then normalises.
                        string entryPath = unzippath + "\\" + theEntry.Name;
                        // With unzippath C:\out, an entry named ..\x.txt resolves to C:\x.txt,
                        // which does not start with C:\out\, so it is skipped and extraction goes
                        // on.
                        if (!IsInsideFolder(unzippath, entryPath))
                        {
                            continue;
                        }
                        directoryName = Path.GetDirectoryName(entryPath);
                        Directory.CreateDirectory(directoryName);

                        // File.Create overwrites any file already at that path.
                        FileStream streamWriter = File.Create(entryPath);
                        int size = 2048;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            size = s.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                streamWriter.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                        streamWriter.Close();
                    }
                }
                s.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure returns false; files extracted before it stay on disk.
                return false;
            }
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            // The trailing separator keeps sibling folders out: with the root C:\out\, the path
            // C:\outside\a.txt fails the prefix test although it begins with C:\out. The
            // comparison ignores case.
            string root = Path.GetFullPath(folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
