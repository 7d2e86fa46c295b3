/*
 * Wraps System.IO calls in static helpers that list and search files, move and copy files and
 * folder trees, and write or read text and bytes. The WriteToFile overloads and WriteToFileANSI
 * report failure through a false result and an out message instead of throwing. Most readers
 * return null or an empty value when the file is absent. Several writers and readers default to
 * GB2312. Others take an explicit Encoding, use Encoding.Default, or use the StreamReader default.
 * The search and copy methods call themselves once per subdirectory, and many overloads repeat the
 * same open, write or read, and close pattern.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;

namespace Fentavan.Utility.DataCutting.IO
{
    /// <summary>
    /// Holds only static methods and no fields, so no call depends on an earlier one; every method
    /// is marked NoInlining.
    /// </summary>
    public class FileHelper
    {

        /// <summary>
        /// File.CreateText creates the file or empties an existing one. The returned writer is
        /// disposed at once so the handle is released and an empty file remains. The result is true
        /// whenever nothing throws; failures are rethrown from the catch, so false is never
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CreateText(string dirPath)
        {
            try
            {
              var directoryInfo=File.CreateText(dirPath);
              directoryInfo.Dispose();
              return true;   
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        /// <returns>bool</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsExistFile(string fileName)
        {
            fileName.CheckNotNullOrEmpty(nameof(fileName));
            return File.Exists(fileName);
        }

        /// <summary>
        /// 取得指定目录中文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, string> GetFiles(string dir, string extension)
        {
            // extension is handed to DirectoryInfo.GetFiles as a search pattern such as "*.txt",
            // not as a bare extension, and only the top directory is scanned.
            dir.CheckNotNullOrEmpty(nameof(dir));
            var result = new Dictionary<string, string>(); ;
            var info = new DirectoryInfo(dir);
            foreach (var fileInfo in info.GetFiles(extension))
            {
                // Keys are full paths, so they are unique within one directory and Add cannot
                // collide; the value keeps the extension, e.g. "C:\\d\\a.txt" maps to "a.txt".
                result.Add(fileInfo.FullName, fileInfo.Name);
            }
            return result;
        }

        /// <summary>
        /// 搜索出指定目录和一级子目录下的所有指定后缀的文件
        /// </summary>
        /// <param name="parentDir"></param>
        /// <param name="extensionStrs"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, string> GetAllFile(string parentDir, string extensionStrs)
        {
            parentDir.CheckNotNullOrEmpty(nameof(parentDir));
            extensionStrs.CheckNotNullOrEmpty(nameof(extensionStrs));
            var result = new Dictionary<string, string>();
            var info = new DirectoryInfo(parentDir);
            // The name is shortened by the pattern length minus one, which removes the extension
            // when the pattern has the form "*.ext": for "*.txt" (5 chars) and "report.txt" (10
            // chars), Substring(0, 10 - 5 + 1) keeps "report".
            foreach (var fileInfo in info.GetFiles(extensionStrs))
            {
                // 只读取不带扩展名的文件名
                result.Add(fileInfo.FullName, fileInfo.Name.Substring(0, fileInfo.Name.Length - extensionStrs.Length + 1));
            }
            // Only one level of subdirectories is scanned, so deeper files are not returned; keys
            // stay unique because each full path is visited once.
            var subDir = info.GetDirectories();
            foreach (var childInfo in subDir)
            {
                foreach (var fileInfo in childInfo.GetFiles(extensionStrs))
                {
                    result.Add(fileInfo.FullName, fileInfo.Name.Substring(0, fileInfo.Name.Length - extensionStrs.Length + 1));
                }
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetAllFiles(string dir, string[] extensions)
        {
            // There are no argument checks here, and a file matching several patterns is listed
            // once per pattern: with "*.txt" and "*.*", "a.txt" appears twice.
            var files = new List<string>();
            var info = new DirectoryInfo(dir);

            foreach (var extension in extensions)
            {
                foreach (var fileInfo in info.GetFiles(extension))
                {
                    files.Add(fileInfo.FullName);
                }
            }

            return files;
        }



        /// <summary>
        /// 搜索出指定目录和所有子目录下的所有指定后缀的文件
        /// </summary>
        /// <param name="parentDir"></param>
        /// <param name="extensionStrs"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, string> GetAllSubDirectoryAndFile(string parentDir, string[] extensionStrs)
        {
            // Results go into a dictionary through Add, so if two of the patterns match the same
            // file in one directory, Add throws ArgumentException for the repeated key.
            parentDir.CheckNotNullOrEmpty(nameof(parentDir));
            var result = new Dictionary<string, string>();
            var info = new DirectoryInfo(parentDir);
            foreach (var extensionStr in extensionStrs)
            {
                foreach (var fileInfo in info.GetFiles(extensionStr))
                {
                    result.Add(fileInfo.FullName, fileInfo.Name);
                }
            }
            var subDir = info.GetDirectories();
            foreach (var childInfo in subDir)
            {
                foreach (var extensionStr in extensionStrs)
                {
                    foreach (var fileInfo in childInfo.GetFiles(extensionStr))
                    {
                        result.Add(fileInfo.FullName, fileInfo.Name);
                    }
                }
                // Recursion happens only for children that have their own subdirectories. The
                // recursive call lists that child's files again, and the ContainsKey check skips
                // them instead of letting Add throw. Children without subdirectories are fully
                // handled by the loop above.
                if (childInfo.GetDirectories().Length > 0)
                {
                    foreach (var item in GetAllSubDirectoryAndFile(childInfo.FullName, extensionStrs))
                    {
                        if (!result.ContainsKey(item.Key))
                            result.Add(item.Key, item.Value);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 转移文件名
        /// </summary>
        /// <returns>bool</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool FileNameMove(string oldName, string newName)
        {
            // Returns false rather than throwing when the source is missing or the destination
            // already exists, so File.Move never overwrites here.
            oldName.CheckNotNullOrEmpty(nameof(oldName));
            newName.CheckNotNullOrEmpty(nameof(newName));
            if (!IsExistFile(oldName))
                return false;
            if (IsExistFile(newName))
                return false;
            File.Move(oldName, newName);
            return true;
        }

        /// <summary>
        /// 重命名文件
        /// </summary>
        /// <returns>bool</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RenameFileName(string oldName, string newName)
        {
            // Runs the same checks and move as FileNameMove; a newName in another directory moves
            // the file as well as renaming it.
            oldName.CheckNotNullOrEmpty(nameof(oldName));
            newName.CheckNotNullOrEmpty(nameof(newName));
            if (!IsExistFile(oldName))
                return false;
            if (IsExistFile(newName))
                return false;
            File.Move(oldName, newName);
            return true;
        }

        /// <summary>
        /// 取得指定路径是文件还是文件夹的属性
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool PathType(string path)
        {
            path.CheckNotNullOrEmpty(nameof(path));
            var f = new FileInfo(path);
            // Any existing folder gives true, whatever other flags such as Hidden or ReadOnly it
            // has. A file or a missing path gives false.
            if (Directory.Exists(path))
            {
                //文件夹
                return true;
            }
            //文件
            return false;
        }

        /// <summary>
        /// 搜索出指定目录和所有子目录中的所有文件
        /// </summary>
        /// <param name="parentDir"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> SearchFile(string parentDir, string pattern)
        {
            // Matches file names that contain pattern as a plain, case-sensitive substring. "log"
            // matches "app.log" and "login.txt" but not "LOG.txt". Wildcards get no special
            // meaning, so "*.log" is searched for literally.
            parentDir.CheckNotNullOrEmpty(nameof(parentDir));
            pattern.CheckNotNullOrEmpty(nameof(pattern));
            var files = new List<string>();
            DirectoryInfo info = new DirectoryInfo(parentDir);
            foreach (var fileInfo in info.GetFiles())
            {
                if (fileInfo.Name.IndexOf(pattern) >= 0)//判断包含关系
                {
                    files.Add(fileInfo.FullName);
                }
            }
            // Recursion is depth-first over every level, and each child's results are appended
            // after the current folder's own matches, so a parent's files precede its children's.
            foreach (var childInfo in info.GetDirectories())
            {
                var _files = new List<string>();
                _files = SearchFile(childInfo.FullName, pattern);
                for (int i = 0; i < _files.Count; i++)
                {
                    files.Add(_files[i]);
                }
            }
            return files;
        }

        //目录 可绝对路径， 亦可相对路径
        //sourcePath 源文件绝对路径
        //targetPath 目标文件绝对路径
        //isDeleteTargetPath 是否删除已经存在的目录
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CopyDirectory(string sourcePath, string targetPath, bool isDeleteTargetPath)
        {
            //复制之前删除目标文件夹以及所包含的文件  同时 文件夹名字无需一致
            if (DirectoryHelper.IsExistDirectory(targetPath) && isDeleteTargetPath)
            {
                // The delete runs before the source is checked. With isDeleteTargetPath true, an
                // existing target is removed even when sourcePath does not exist and nothing is
                // copied back.
                System.IO.Directory.Delete(targetPath, true);
            }

            //sourcePath 目录存在
            if (DirectoryHelper.IsExistDirectory(sourcePath))
            {
                try
                {
                    // The flag is passed to every recursive call. When it is true, the top-level
                    // delete has already removed the whole target tree, so the nested delete
                    // checks find nothing to remove.
                    DirectoryInfo sourceDir = new DirectoryInfo(sourcePath);

                    //处理目标目录不存在
                    DirectoryInfo targetDirInfo = new DirectoryInfo(targetPath);
                    if (!sourceDir.Exists)
                    {
                        return;
                    }
                    if (!targetDirInfo.Exists)
                    {
                        //创建目标文件夹 不存在
                        targetDirInfo.Create();
                    }

                    //复制 文件  获取目录下的所有子文件
                    foreach (FileInfo fileInfo in sourceDir.GetFiles())
                    {
                        // Paths are joined with a backslash, and existing target files are
                        // overwritten because the overwrite argument is true.
                        System.IO.File.Copy(fileInfo.FullName, targetDirInfo.FullName + "\\" + fileInfo.Name, true);
                    }

                    //迭代下级子目录
                    foreach (DirectoryInfo subDir in sourceDir.GetDirectories())
                    {
                        // subDir.Name gives the folder's own name, so the target path is the
                        // target folder joined with that name.
                        CopyDirectory(subDir.FullName, targetDirInfo.FullName + "\\" + subDir.Name, isDeleteTargetPath);
                    }
                }
                catch (IOException ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 源文件拷贝到目标文件路径
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="targetPath"></param>
        /// <param name="isDeleteTargetPath"></param>
        /// <param name="fileFilter">特定文件名 不进行拷贝</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CopyDirectory(string sourcePath, string targetPath, bool isDeleteTargetPath, string fileFilter)
        {
            //复制之前删除目标文件夹以及所包含的文件  同时 文件夹名字无需一致
            if (DirectoryHelper.IsExistDirectory(targetPath) && isDeleteTargetPath)
            {
                System.IO.Directory.Delete(targetPath, true);
            }

            //sourcePath 目录存在
            if (DirectoryHelper.IsExistDirectory(sourcePath))
            {
                try
                {
                    // Follows the same steps as the three-argument overload, except that files
                    // whose name equals fileFilter are skipped in every folder. The comparison is
                    // exact and case-sensitive: with "app.config", "App.config" is still copied. A
                    // null filter excludes nothing.
                    DirectoryInfo sourceDir = new DirectoryInfo(sourcePath);

                    //处理目标目录不存在
                    DirectoryInfo targetDirInfo = new DirectoryInfo(targetPath);
                    if (!sourceDir.Exists)
                    {
                        return;
                    }
                    if (!targetDirInfo.Exists)
                    {
                        //创建目标文件夹 不存在
                        targetDirInfo.Create();
                    }

                    //复制 文件  获取目录下的所有子文件
                    foreach (FileInfo fileInfo in sourceDir.GetFiles().Where(i => i.Name != fileFilter).ToArray())
                    {
                        System.IO.File.Copy(fileInfo.FullName, targetDirInfo.FullName + "\\" + fileInfo.Name, true);
                    }

                    //迭代下级子目录
                    foreach (DirectoryInfo subDir in sourceDir.GetDirectories())
                    {
                        CopyDirectory(subDir.FullName, targetDirInfo.FullName + "\\" + subDir.Name, isDeleteTargetPath, fileFilter);
                    }
                }
                catch (IOException ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 取得指定文件名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFileNameWithoutExtension(string path)
        {
            // Returns the last path segment without its final extension: "C:\\d\\b.tar.gz" gives
            // "b.tar".
            return System.IO.Path.GetFileNameWithoutExtension(path);
        }


        /// <summary>
        /// 复制文件
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="targetFile"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CopyFile(string sourceFile, string targetFile)
        {
            sourceFile.CheckNotNullOrEmpty(nameof(sourceFile));
            targetFile.CheckNotNullOrEmpty(nameof(targetFile));
            // A missing source makes the call do nothing and report nothing; an existing target is
            // overwritten.
            if (IsExistFile(sourceFile))
            {
                File.Copy(sourceFile, targetFile, true);
            }
        }

        /// <summary>
        /// 字符串写入文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="fileText"></param>
        /// <param name="append">是否支持写入 如果write=false 如果目标文件存在会丢弃</param>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool WriteToFile(string filePath, string fileText, bool append, out string msg)
        {
            // The argument checks run before the try block, so whatever they do with a bad
            // argument is not turned into a false result and msg.
            filePath.CheckNotNullOrEmpty(nameof(filePath));
            fileText.CheckNotNullOrEmpty(nameof(fileText));
            try
            {
                // append true adds to the end of an existing file, and false replaces its
                // contents. If the runtime cannot supply GB2312, that exception is caught like any
                // other failure.
                using (StreamWriter sw = new StreamWriter(filePath, append, Encoding.GetEncoding("GB2312")))
                {
                    // WriteLine puts a line terminator after the text, so two appending calls with
                    // "a" and "b" leave them on separate lines.
                    sw.WriteLine(fileText);
                    sw.Close();
                }
                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                // Single quotes in the message are doubled, so "can't" becomes "can''t". On
                // success msg is "", and every failing path assigns msg before returning false.
                msg = ex.Message.Replace("'", "''");
            }
            return false;
        }

        /// <summary>
        /// 字符串写入文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="fileText"></param>
        /// <param name="append">是否支持写入 如果write=false 如果目标文件存在会丢弃</param>
        /// <param name="encoding">写入编码格式</param>
        /// <param name="msg">出错信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool WriteToFile(string filePath, string fileText, bool append, Encoding encoding, out string msg)
        {
            filePath.CheckNotNullOrEmpty(nameof(filePath));
            fileText.CheckNotNullOrEmpty(nameof(fileText));
            try
            {
                // Same steps as the GB2312 overload, but with the caller's encoding.
                using (StreamWriter sw = new StreamWriter(filePath, append, encoding))
                {
                    sw.WriteLine(fileText);
                    sw.Close();
                }
                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("'", "''");
            }
            return false;
        }

        /// <summary>
        /// 字符串写入文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="fileText"></param>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool WriteToFile(string filePath, StringBuilder fileText, out string msg)
        {
            // There are no argument checks here, and the file is always overwritten. A null
            // fileText raises NullReferenceException inside the try, which is caught and reported
            // through msg with a false result.
            try
            {
                using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.GetEncoding("GB2312")))
                {
                    sw.WriteLine(fileText.ToString());
                    sw.Close();
                }
                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("'", "''");
            }
            return false;
        }

        /// <summary>
        /// 数组一行一行写入文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="fileText"></param>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool WriteToFile(string filePath, ArrayList fileText, out string msg)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.GetEncoding("GB2312")))
                {
                    // A null element makes ToString throw. Lines already written are flushed when
                    // the using block disposes the writer, so the file keeps the lines before the
                    // failure and the method returns false.
                    for (int i = 0; i < fileText.Count; i++)
                    {
                        sw.WriteLine(fileText[i].ToString());
                    }
                    sw.Close();
                }
                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("'", "''");
            }
            return false;
        }

        /// <summary>
        /// 集合一行一行写入文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="fileText"></param>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool WriteToFile(string filePath, List<string> fileText, out string msg)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.GetEncoding("GB2312")))
                {
                    // A null string is written as an empty line, unlike the ArrayList overload,
                    // where a null element ends the write with false.
                    foreach (var line in fileText)
                    {
                        sw.WriteLine(line);
                    }
                    sw.Close();
                }
                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("'", "''");
            }
            return false;
        }

        /// <summary>
        /// 集合一行一行写入文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="fileText"></param>
        /// <param name="encoding"></param>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool WriteToFile(string filePath, List<string> fileText, Encoding encoding, out string msg)
        {
            try
            {
                // Same steps as the overload above, but with the caller's encoding.
                using (StreamWriter sw = new StreamWriter(filePath, false, encoding))
                {
                    foreach (var line in fileText)
                    {
                        sw.WriteLine(line);
                    }
                    sw.Close();
                }
                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("'", "''");
            }
            return false;
        }

        /// <summary>
        /// 数组一行一行写入文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="al"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool WriteToFileANSI(string filePath, ArrayList al, out string msg)
        {
            try
            {
                // Encoding.Default is the system's active ANSI code page on .NET Framework but
                // UTF-8 on .NET Core and later, so the output bytes depend on the runtime.
                using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.Default))
                {
                    for (int i = 0; i < al.Count; i++)
                    {
                        sw.WriteLine(al[i].ToString());
                    }
                    sw.Close();
                }
                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("'", "''");
            }
            return false;
        }

        /// <summary>
        /// 读取文件 Encoding.Default
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadFile(string filepath)
        {
            // Delegates with Encoding.Default, which has the same runtime-dependent meaning as in
            // WriteToFileANSI.
            return ReadFile(filepath, Encoding.Default);
        }


        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadFile(string filepath, Encoding encoding)
        {
            // A missing file and an empty file both give string.Empty, so the result alone cannot
            // tell them apart.
            if (!IsExistFile(filepath))
            {
                return string.Empty;
            }
            // FileShare.Read lets other readers open the file at the same time, but opening fails
            // if another handle already has it open for writing.
            using (var fileStream = new FileStream(filepath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                StreamReader reader = new StreamReader(fileStream, encoding);
                string content = reader.ReadToEnd();
                reader.Close();
                fileStream.Close();
                return content;
            }
        }

        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ReadFileCount(string filePath)
        {
            if (!IsExistFile(filePath))
            {
                return 0;
            }
            int num = 0;
            using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // ReadLine accepts \n, \r and \r\n as line ends and adds no extra line for a final
                // terminator, so "a\r\n" counts as 1.
                StreamReader reader = new StreamReader(fileStream, Encoding.Default);
                // Counting stops only at the end of the file, so blank lines are counted as well:
                // "a\r\n\r\nb" gives 3.
                while (reader.ReadLine() != null)
                {
                    num = num + 1;
                }
            }
            return num;
        }

        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] ReadArrayFromFile(string filePath, Encoding encoding)
        {
            string[] strArray;
            try
            {
                if (File.Exists(filePath))
                {
                    using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        using (StreamReader reader = new StreamReader(fileStream, encoding))
                        {
                            var content = reader.ReadToEnd();
                            // Empty or whitespace-only content gives null, the same as a missing
                            // file, rather than an empty array.
                            if (!string.IsNullOrWhiteSpace(content))
                            {
                                // Only "\r\n" separates entries, and empty entries are dropped:
                                // "a\r\n\r\nb\r\n" gives ["a", "b"]. A file that uses bare "\n"
                                // comes back as a single element that still contains its newlines.
                                string[] strArray1 = content.Split(new string[1]
                                {
                                    "\r\n"
                                }, StringSplitOptions.RemoveEmptyEntries);
                                reader.Close();
                                strArray = strArray1;
                            }
                            else
                            {
                                strArray = (string[])null;
                            }
                        }
                    }
                }
                else
                {
                    strArray = (string[])null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions propagate to the caller here, unlike the msg-based readers further
                // down.
                throw ex;
            }
            return strArray;
        }


        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] ReadArrayFromFile(string filePath)
        {
            // Defaults to GB2312, while ReadFile without an encoding uses Encoding.Default.
            return ReadArrayFromFile(filePath, Encoding.GetEncoding("GB2312"));
        }

        /// <summary>
        /// 字节读取文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] ReadFromFile(string filePath, out string msg)
        {
            filePath.CheckNotNullOrEmpty(nameof(filePath));
            try
            {
                msg = string.Empty;
                // The whole file goes into one buffer sized from the stream length. A missing file
                // gives null, with msg set to a fixed prefix followed by the path. An exception
                // gives null with the quote-doubled message.
                if (File.Exists(filePath))
                {
                    using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        byte[] buffer = new byte[(int)fileStream.Length];
                        fileStream.Read(buffer, 0, buffer.Length);
                        return buffer;
                    }
                }
                msg = "读取文件不存在 " + filePath;
                return (byte[])null;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("'", "''");
            }
            return (byte[])null;
        }

        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] ReadBlankFromFile(string filePath, out string msg)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        using (StreamReader reader = new StreamReader(fileStream))
                        {
                            // Splits on '\n' only, keeping '\r' and empty pieces: "a\r\nb\n" gives
                            // ["a\r", "b", ""]. The reader uses StreamReader's default decoding,
                            // which is UTF-8 unless a byte order mark says otherwise.
                            string[] strArray = reader.ReadToEnd().Split(new char[1] { '\n' });
                            reader.Close();
                            msg = "";
                            return strArray;
                        }
                    }
                }
                else
                {
                    msg = "读取文件不存在 " + filePath;
                    return (string[])null;
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("'", "''");
            }
            return (string[])null;
        }

        /// <summary>
        /// Reads and splits the same way as ReadBlankFromFile but has no msg. A missing file and
        /// any exception both return null, so a caller cannot tell why the result is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] ReadFromFile(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        using (StreamReader reader = new StreamReader(fileStream))
                        {
                            var content = reader.ReadToEnd().Split(new char[1] { '\n' });
                            reader.Close();
                            return content;
                        }
                    }
                }
                return (string[])null;
            }
            catch (Exception)
            {
                return (string[])null;
            }
        }
    }
}
