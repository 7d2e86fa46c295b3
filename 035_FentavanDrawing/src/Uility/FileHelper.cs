/*
 * Static helpers wrap System.IO for a drawing program. They check, move, copy and delete files,
 * set file attributes, list or search files in folders, copy folder trees, hash a file to MD5, and
 * write or read text and bytes. The methods share no state, and many of them first pass their
 * string arguments to CheckNotNullOrEmpty. Errors surface in two ways: some methods rethrow, while
 * the WriteToFile overloads, WriteToFileANSI, ReadBlankFromFile and the byte-returning
 * ReadFromFile catch exceptions and report them through an out msg string, returning false or
 * null. Folder walks recurse through GetFiles and GetDirectories, collecting results keyed or
 * listed by full path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Fentavan.Drawing.Uility
{
    /// <summary>
    /// 文件操作类
    /// </summary>
    public class FileHelper
    {
        /// <summary>
        /// 根据路径创建TXT文本
        /// </summary>
        /// <param name="dirPath">路径</param>
        /// <returns>true false</returns>
        public static bool CreateText(string dirPath)
        {
            // The method returns true on success and rethrows on failure, so it never returns
            // false.
            try
            {
                // File.CreateText creates the file, or truncates an existing one to empty. The
                // writer is disposed at once so the handle is released and only an empty file is
                // left behind.
                File.CreateText(dirPath).Dispose();
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }


        }


        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="filename">文件全路径名</param>
        /// <param name="isSendToRecycleBin">true:不执行删除;false:直接删除</param>
        public static void DeleteFile( string filename, bool isSendToRecycleBin = false )
        {
            filename.CheckNotNullOrEmpty(nameof(filename));

            // When isSendToRecycleBin is true the method returns without touching the file; only
            // false leads to a delete.
            if (!isSendToRecycleBin)
            {
                File.Delete(filename);
            }
        }

        /// <summary>
        /// 设置文件属性
        /// </summary>
        /// <param name="fileName">文件全路径名</param>
        /// <param name="attribute">只读,隐藏</param>
        /// <param name="isSet">true:设置属性;false:取消属性</param>
        public static void SetAttribute( string fileName, FileAttributes attribute, bool isSet )
        {
            fileName.CheckNotNullOrEmpty(nameof(fileName));

            var fileInfo = new FileInfo(fileName);
            // A missing file raises FileNotFoundException with the path, instead of failing later
            // when the attributes are written.
            if (!fileInfo.Exists)
            {
                throw new FileNotFoundException("文件不存在", fileName);
            }
            if (isSet)
            {
                // OR adds the given flags and keeps the rest. For example, setting ReadOnly on a
                // Hidden file leaves it Hidden and ReadOnly.
                fileInfo.Attributes |= attribute;
            }
            else
            {
                // AND with the complement clears only the given flags. Clearing ReadOnly from
                // Hidden|ReadOnly leaves Hidden.
                fileInfo.Attributes &= ~attribute;
            }
        }

        /// <summary>
        /// 获取文件版本
        /// </summary>
        /// <param name="fileName">文件全路径名</param>
        /// <returns>版本</returns>
        public static string GetVersion( string fileName )
        {
            fileName.CheckNotNullOrEmpty(nameof(fileName));
            // A missing file gives null rather than an exception. An existing file with no version
            // resource can also give null through FileVersion.
            if (File.Exists(fileName))
            {
                var versionInfo = FileVersionInfo.GetVersionInfo(fileName);
                return versionInfo.FileVersion;
            }
            return null;
        }

        /// <summary>
        /// 获取文件的MD5值
        /// </summary>
        /// <param name="fileName">文件全路径名</param>
        /// <returns>MD5值</returns>
        public static string GetFileMd5( string fileName )
        {
            fileName.CheckNotNullOrEmpty(nameof(fileName));
            // FileShare.Read lets other readers open the file while it is hashed.
            var fileReader = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            // A single 1 MiB buffer is reused for every block, so memory stays fixed whatever the
            // file size.
            var fileData = new byte[1024 * 1024];
            var md5Provider = new MD5CryptoServiceProvider();
            md5Provider.Initialize();
            // The file is fed to MD5 in 1 MiB steps. For a 2.5 MiB file, the blocks at offsets 0
            // and 1 MiB go through TransformBlock. At 2 MiB the size is trimmed to 0.5 MiB, which
            // reaches the end, so that block goes to TransformFinalBlock.
            for (var block = 0L; block < fileReader.Length; block += 1024 * 1024)
            {
                var blockSize = 1024L * 1024L;
                // The last block is shortened to the bytes that remain, so the hash never covers
                // buffer bytes past the end of the file.
                if (block + blockSize > fileReader.Length)
                {
                    blockSize = fileReader.Length - block;
                }
                fileReader.Read(fileData, 0, (int)blockSize);
                // Only the block that reaches the end of the file is finalized. Every earlier
                // block is added with TransformBlock.
                if (block + blockSize < fileReader.Length)
                {
                    md5Provider.TransformBlock(fileData, 0, (int)blockSize, fileData, 0);
                }
                else
                {
                    md5Provider.TransformFinalBlock(fileData, 0, (int)blockSize);
                }
            }
            // An empty file never enters the loop, so the hash is finalized here over zero bytes.
            // Without this step Hash would not be available.
            if (fileReader.Length == 0)
            {
                md5Provider.TransformFinalBlock(fileData, 0, 0);
            }
            fileReader.Close();
            var result = md5Provider.Hash;
            md5Provider.Clear();
            var sb = new StringBuilder(32);
            // Each of the 16 hash bytes becomes two lowercase hex digits, giving a 32-character
            // string.
            foreach (var t in result)
            {
                sb.Append(t.ToString("x2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 根据文件路径判断该文件是否已存在
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>true:存在 false:不存在</returns>
        public static bool IsExistFile( string fileName )
        {
            fileName.CheckNotNullOrEmpty(nameof(fileName));
            return File.Exists(fileName);
        }

        /// <summary>
        /// 获取目录下指定扩展名的文件列表
        /// </summary>
        /// <param name="dir">目录名</param>
        /// <param name="extension">扩展名</param>
        /// <returns>文件信息</returns>
        public static Dictionary<string, string> GetFiles( string dir, string extension )
        {
            // The returned dictionary maps each file's full path to its bare name, limited to the
            // top folder only. extension is passed as a search pattern such as "*.txt".
            dir.CheckNotNullOrEmpty(nameof(dir));

            var dic = new Dictionary<string, string>();
            var directoryInfo = new DirectoryInfo(dir);
            var fileInfo = directoryInfo.GetFiles(extension);
            foreach (var t in fileInfo)
            {
                dic.Add(t.FullName, t.Name);
            }

            return dic;
        }

        /// <summary>
        /// 获取目录下所有给定扩展名的文件
        /// </summary>
        /// <param name="parentDir">父目录名</param>
        /// <returns>文件信息</returns>
        public static Dictionary<string, string> GetAllFile( string parentDir, string extensionStrs )
        {
            parentDir.CheckNotNullOrEmpty(nameof(parentDir));
            extensionStrs.CheckNotNullOrEmpty(nameof(extensionStrs));

            var dic = new Dictionary<string, string>();
            var parentInfo = new DirectoryInfo(parentDir);
            var fileInfo = parentInfo.GetFiles(extensionStrs);
            foreach (var t in fileInfo)
            {
                // The key is the full path. The value is the name with the pattern's length minus
                // one trimmed off. With the pattern "*.dwg" (5 characters) and the file "plan.dwg"
                // (8 characters), Substring(0, 4) gives "plan".
                dic.Add(t.FullName, t.Name.Substring(0, t.Name.Length - extensionStrs.Length + 1));
            }
            // Only one level of subfolders is searched. Files deeper down are not collected.
            var subDirInfo = parentInfo.GetDirectories();
            foreach (var t1 in subDirInfo)
            {
                var fileInfo1 = t1.GetFiles(extensionStrs);
                foreach (var t in fileInfo1)
                {
                    dic.Add(t.FullName, t.Name.Substring(0, t.Name.Length - extensionStrs.Length + 1));
                }
            }
            return dic;
        }

        /// <summary>
        /// 获取目录下符合扩展名列表的文件
        /// </summary>
        /// <param name="dir">父目录</param>
        /// <param name="extensions">扩展名列表</param>
        /// <returns>结果</returns>
        public static List<string> GetAllFiles( string dir, string[] extensions )
        {
            // Each filter is searched separately and the results are appended in filter order. A
            // file that matches two filters appears twice in the list.
            var list = new List<string>();
            var parentInfo = new DirectoryInfo(dir);

            foreach (var filter in extensions)
            {
                var files = parentInfo.GetFiles(filter);
                foreach (var file in files)
                {
                    list.Add(file.FullName);
                }
            }
            return list;
        }

        /// <summary>
        /// 获取目录下指定扩展名的文件及子文件下所有文件
        /// </summary>
        /// <param name="parentDir">父目录名</param>
        /// <param name="extensionStrs">所需的扩展名</param>
        /// <returns>结果</returns>
        public static Dictionary<string, string> GetAllSubDirectoryAndFile( string parentDir, string[] extensionStrs )
        {
            parentDir.CheckNotNullOrEmpty(nameof(parentDir));

            // The result maps full path to file name for the top folder and every subfolder at any
            // depth.
            var dir = new Dictionary<string, string>();
            var parentInfo = new DirectoryInfo(parentDir);
            foreach (var extensionStr in extensionStrs)
            {
                // Add throws on a repeated key. Within one folder, the keys stay distinct only
                // while no two patterns match the same file.
                var fileInfo = parentInfo.GetFiles(extensionStr);
                foreach (var t in fileInfo)
                {
                    dir.Add(t.FullName, t.Name);
                }
            }
            var subDirInfo = parentInfo.GetDirectories();
            foreach (var t1 in subDirInfo)
            {
                foreach (var extensionStr in extensionStrs)
                {
                    var fileInfo1 = t1.GetFiles(extensionStr);
                    foreach (var t in fileInfo1)
                    {
                        dir.Add(t.FullName, t.Name);
                    }
                }
                // Recursion happens only for a subfolder that has subfolders of its own. A leaf
                // subfolder's files are already covered by the loop above.
                if (t1.GetDirectories().Length != 0)
                {
                    // The recursive call's result is merged into dir; the indexer is used because
                    // the result repeats the files of t1 that are already in dir.
                    foreach (var kv in GetAllSubDirectoryAndFile(t1.FullName, extensionStrs))
                    {
                        dir[kv.Key] = kv.Value;
                    }
                }
            }
            return dir;
        }

        /// <summary>
        /// 移动文件
        /// </summary>
        /// <param name="oldName">原文件全路径名</param>
        /// <param name="newName">新文件全路径名</param>
        /// <returns>true:移动成功</returns>
        public static bool FileNameMove( string oldName, string newName )
        {
            oldName.CheckNotNullOrEmpty(nameof(oldName));
            newName.CheckNotNullOrEmpty(nameof(newName));

            // The move happens only when the source exists and the target does not. Otherwise the
            // method returns false and nothing changes.
            if (IsExistFile(oldName) && !IsExistFile(newName))
            {
                File.Move(oldName, newName);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 重命名文件名称
        /// </summary>
        /// <param name="oldName">原文件全路径名</param>
        /// <param name="newName">新文件全路径名</param>
        /// <returns>true:文件重命名成功</returns>
        public static bool RenameFileName( string oldName, string newName )
        {
            oldName.CheckNotNullOrEmpty(nameof(oldName));
            newName.CheckNotNullOrEmpty(nameof(newName));

            // This works the same way as FileNameMove. File.Move also renames a file when both
            // paths share a folder.
            if (IsExistFile(oldName) && !IsExistFile(newName))
            {
                File.Move(oldName, newName);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检测指定路径是否为文件夹
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns>true:文件夹 false:非文件夹</returns>
        public static bool PathType( string path )
        {
            path.CheckNotNullOrEmpty(nameof(path));

            //判断是否为文件夹
            if (Directory.Exists(path))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 递归查找文件
        /// </summary>
        /// <param name="parentDir">路径</param>
        /// <param name="pattern">文件名中需包含的文本</param>
        /// <returns>匹配的文件全路径列表</returns>
        public static List<string> SearchFile( string parentDir, string pattern )
        {
            parentDir.CheckNotNullOrEmpty(nameof(parentDir));
            pattern.CheckNotNullOrEmpty(nameof(pattern));

            var list = new List<string>();
            var ParentInfo = new DirectoryInfo(parentDir);
            // A folder's own matches are listed before those of its subfolders, so the result is
            // in depth-first order.
            foreach (var f in ParentInfo.GetFiles())
            {
                // The match is case-sensitive: any file whose name contains the text counts. For
                // example, "door" matches "door_01.dwg" but not "Door.dwg".
                if (f.Name.IndexOf(pattern) >= 0)
                {
                    list.Add(f.FullName);
                }
            }
            foreach (var d in ParentInfo.GetDirectories())
            {
                var listd = new List<string>();
                listd = SearchFile(d.FullName, pattern);
                for (var i = 0; i < listd.Count; i++)
                {
                    list.Add(listd[i]);
                }
            }
            return list;
        }

        /// <summary>
        /// 复制目录（包括子目录和相关文件）
        /// </summary>
        /// <param name="sourcePath">源目录</param>
        /// <param name="targetPath">目的目录</param>
        /// <param name="isDeleteTargetPath">true:删除目的目录,false:保留目的目录</param>
        public static void CopyDirectory( string sourcePath, string targetPath, bool isDeleteTargetPath )
        {
            // When the flag is set, an existing target is removed with all its contents before
            // anything is copied, so the copy starts from an empty folder.
            if (DirectoryHelper.IsExistDirectory(targetPath) && isDeleteTargetPath)
            {
                Directory.Delete(targetPath, true);
            }
            // A missing source ends the call quietly, without copying and without an error.
            if (!DirectoryHelper.IsExistDirectory(sourcePath)) return;
            try
            {

                var sourceDir = new System.IO.DirectoryInfo(sourcePath);
                var targetDir = new System.IO.DirectoryInfo(targetPath);
                if (sourceDir.Exists)
                {
                    if (!targetDir.Exists)
                    {
                        targetDir.Create();
                    }
                    var fileInfo = sourceDir.GetFiles();
                    foreach (var t in fileInfo)
                    {
                        // The overwrite flag is true, so files already in a kept target are
                        // replaced by the source's copies.
                        File.Copy(t.FullName, targetDir.FullName + @"/" + t.Name, true);
                    }
                    var subDirInfo = sourceDir.GetDirectories();
                    foreach (var t in subDirInfo)
                    {
                        // The target subfolder takes t's own name. The same
                        // isDeleteTargetPath flag is passed on, so each sub-target is also deleted
                        // first when it is set.
                        CopyDirectory(t.FullName, targetDir.FullName + @"/" + t.Name, isDeleteTargetPath);
                    }
                }
            }
            catch (IOException ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 复制目录（包括子目录和相关文件）
        /// </summary>
        /// <param name="sourcePath">源目录</param>
        /// <param name="targetPath">目的目录</param>
        /// <param name="isDeleteTargetPath">true:删除目的目录,false:保留目的目录</param>
        /// <param name="fileFilter">文件过滤参数</param>
        public static void CopyDirectory(string sourcePath, string targetPath, bool isDeleteTargetPath,string fileFilter)
        {
            // This works like the other CopyDirectory, except that files whose name equals
            // fileFilter exactly are skipped.
            if (DirectoryHelper.IsExistDirectory(targetPath) && isDeleteTargetPath)
            {
                Directory.Delete(targetPath, true);
            }
            if (!DirectoryHelper.IsExistDirectory(sourcePath)) return;
            try
            {

                var sourceDir = new System.IO.DirectoryInfo(sourcePath);
                var targetDir = new System.IO.DirectoryInfo(targetPath);
                if (sourceDir.Exists)
                {
                    if (!targetDir.Exists)
                    {
                        targetDir.Create();
                    }
                    // The comparison is an exact, whole-name match and not a wildcard. A
                    // fileFilter of "a.log" skips only files named "a.log".
                    var fileInfo = sourceDir.GetFiles().Where(a=>a.Name!=fileFilter).ToArray();
                    foreach (var t in fileInfo)
                    {
                        File.Copy(t.FullName, targetDir.FullName + @"/" + t.Name, true);
                    }
                    var subDirInfo = sourceDir.GetDirectories();
                    foreach (var t in subDirInfo)
                    {
                        // The recursive call passes fileFilter on, so it applies to subfolders too.
                        CopyDirectory(t.FullName, targetDir.FullName + @"/" + t.Name, isDeleteTargetPath, fileFilter);
                    }
                }
            }
            catch (IOException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取文件名(无扩展名)
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns>结果</returns>
        public static string GetFileNameWithoutExtension( string path )
        {
            return Path.GetFileNameWithoutExtension(path);
        }

        /// <summary>
        /// 复制单个文件
        /// </summary>
        /// <param name="sourceFile">源文件全路径名</param>
        /// <param name="targetFile">目的文件全路径名（不一定要同名）</param>
        public static void CopyFile( string sourceFile, string targetFile )
        {
            sourceFile.CheckNotNullOrEmpty(nameof(sourceFile));
            targetFile.CheckNotNullOrEmpty(nameof(targetFile));

            // A missing source file is skipped silently. An existing target is overwritten.
            if (IsExistFile(sourceFile))
            {
                File.Copy(sourceFile, targetFile, true);
            }
        }

        /// <summary>
        /// 获取当前应用程序路径
        /// </summary>
        public static string GetCurrentPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="fileText">写入文本</param>
        /// <param name="append">True如果要追加内容;如果覆盖文件的内容
        /// False如果文件已经存在</param>
        /// <param name="msg">信息</param>
        /// <returns>True表示成功，False表示失败</returns>
        public static bool WriteToFile( string filePath, string fileText, bool append,out string msg )
        {
            // The return value and msg report the result. msg is empty on success and holds the
            // exception message on failure.
            filePath.CheckNotNullOrEmpty(nameof(filePath));
            fileText.CheckNotNullOrEmpty(nameof(fileText));

            try
            {
                // The file is written in GB2312. append true adds to the end of an existing file;
                // false replaces its content. A missing file is created either way.
                using (var sw = new StreamWriter(filePath, append, Encoding.GetEncoding("gb2312")))
                {
                    // WriteLine adds a line break after the text, so appended calls put each text
                    // on its own line.
                    sw.WriteLine(fileText);
                    sw.Close();
                }
                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                // Newlines in the error message become <br/> so the message can be shown as HTML.
                msg = ex.Message.Replace("\n", "<br/>");
                return false;
            }
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="fileText">写入文本</param>
        /// <param name="append">True如果要追加内容;如果覆盖文件的内容,
        /// False如果文件已经存在</param>
        /// <param name="encoding">编码格式</param>
        /// <param name="msg">信息</param>
        /// <returns>True表示成功，False表示失败</returns>
        public static bool WriteToFile( string filePath, string fileText, bool append, Encoding encoding, out string msg )
        {
            // This works like the GB2312 overload, but the caller chooses the encoding.
            filePath.CheckNotNullOrEmpty(nameof(filePath));
            fileText.CheckNotNullOrEmpty(nameof(fileText));

            try
            {
                using (var sw = new StreamWriter(filePath, append, encoding))
                {
                    sw.WriteLine(fileText);
                    sw.Close();
                }
                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("\n", "<br/>");
                return false;
            }
        }

        /// <summary>
        /// 写入文件(长文本)
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="fileText">写入文本(长文本)</param>
        /// <param name="msg">信息</param>
        /// <returns>True表示成功，False表示失败</returns>
        public static bool WriteToFile( string filePath, StringBuilder fileText, out string msg )
        {
            try
            {
                // The append flag is always false here, so the file is always overwritten with the
                // builder's text and a trailing line break.
                using (var sw = new StreamWriter(filePath, false, Encoding.GetEncoding("gb2312")))
                {
                    sw.WriteLine(fileText.ToString());
                    sw.Close();
                }
                msg = "";
                return true;

            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("\n", "<br/>");
                return false;
            }
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="fileText">写入文本(ArrayList)</param>
        /// <param name="msg">信息</param>
        /// <returns>True表示成功，False表示失败</returns>
        public static bool WriteToFile( string filePath, ArrayList fileText, out string msg )
        {
            try
            {
                // Each item's ToString() is written as its own line. A null item throws, and the
                // catch below reports it through msg.
                using (var sw = new StreamWriter(filePath, false, Encoding.GetEncoding("gb2312")))
                {
                    for (var i = 0; i < fileText.Count; i++)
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
                msg = ex.Message.Replace("\n", "<br/>");
                return false;
            }
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="fileText">写入文本(List)</param>
        /// <param name="msg">信息</param>
        /// <returns>True表示成功，False表示失败</returns>
        public static bool WriteToFile( string filePath, List<string> fileText, out string msg )
        {
            try
            {
                // Each string is written as its own line in GB2312, and any existing content is
                // replaced.
                using (var sw = new StreamWriter(filePath, false, Encoding.GetEncoding("gb2312")))
                {
                    foreach (var text in fileText)
                    {
                        sw.WriteLine(text);
                    }
                    sw.Close();
                }
                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("\n", "<br/>");
                return false;
            }
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="fileText">写入文本(List)</param>
        /// <param name="encoding">编码类型</param>
        public static bool WriteToFile( string filePath, List<string> fileText, Encoding encoding, out string msg )
        {
            try
            {
                // This works like the List overload above, but with an encoding the caller
                // chooses.
                using (var sw = new StreamWriter(filePath, false, encoding))
                {
                    foreach (var text in fileText)
                    {
                        sw.WriteLine(text);
                    }
                    sw.Close();
                }
                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("\n", "<br/>");
                return false;
            }
        }

        /// <summary>
        /// 写入文件(ANSI编码)
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="al">写入文本(ArrayList)</param>
        /// <param name="msg">信息</param>
        /// <returns>True表示成功，False表示失败</returns>
        public static bool WriteToFileANSI( string filePath, ArrayList al, out string msg )
        {
            try
            {
                // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on
                // .NET Core and later.
                using (var sw = new StreamWriter(filePath, false, Encoding.Default))
                {
                    for (var i = 0; i < al.Count; i++)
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
                msg = ex.Message.Replace("\n", "<br/>");
                return false;
            }
        }

        /// <summary>
        /// 从文件中读取文本
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns>读取出来的文本数组</returns>
        public static string[] ReadArrayFromFile( string filePath )
        {
            try
            {
                // A missing file gives null. Any exception is rethrown to the caller.
                if (File.Exists(filePath))
                {
                    using (var sr = new StreamReader(filePath, Encoding.GetEncoding("gb2312")))
                    {
                        var text = sr.ReadToEnd();
                        // Text that is empty or only whitespace gives null, not an empty array.
                        if (string.IsNullOrWhiteSpace(text)) return null;
                        // The split is only on "\r\n", and empty entries are removed. Blank lines
                        // disappear, so "a\r\n\r\nb" gives ["a", "b"]. Files that use bare "\n"
                        // endings come back as one element.
                        var ret = text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                        sr.Close();
                        return ret;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 从文件内读取字节数组
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns>读取出来的字节数组</returns>
        public static byte[] ReadFromFile( string filePath,out string msg )
        {
            // On success msg is empty. A missing file gives null with a message that names the
            // path. An exception gives null with its message.
            filePath.CheckNotNullOrEmpty(nameof(filePath));

            try
            {
                msg = string.Empty;
                if (File.Exists(filePath))
                {
                    using ( var sr = new FileStream(filePath,FileMode.Open, FileAccess.Read, FileShare.Read ))
                    {
                        // Reads the whole file into one array; the cast to int limits this to
                        // files under 2 GiB. The file is opened for reading only, so a read-only
                        // file can be read.
                        var result = new Byte[(int)sr.Length];
                        sr.Read(result,0, result.Length);
                        return result;
                    }
                }
                msg = "文件路径异常：" + filePath;
                return null;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("\n", "<br/>");
                return null;
            }
        }


        /// <summary>
        /// 读取文件信息(空字符)
        /// </summary>
        /// <param name="filePath">文件路径名</param>
        /// <param name="msg">返回信息</param>
        /// <returns>文件数组</returns>
        public static string[] ReadBlankFromFile( string filePath, out string msg )
        {
            try
            {
                if (File.Exists(filePath))
                {
                    // StreamReader with no encoding reads UTF-8 by default, and a byte order mark
                    // switches it to another encoding.
                    using (var sr = new StreamReader(filePath))
                    {
                        // The split is on '\n' only and keeps empty entries. Lines from "\r\n"
                        // files keep a trailing '\r', and a file that ends with a newline gives a
                        // final empty string.
                        var fileText = sr.ReadToEnd().Split(new[] { '\n' });
                        sr.Close();
                        msg = "";
                        return fileText;
                    }
                }
                msg = "文件路径异常：" + filePath;
                return null;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("\n", "<br/>");
                return null;
            }
        }

        /// <summary>
        /// 从文件中读取文本
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns>读取出来的文本数组</returns>
        public static string[] ReadFromFile( string filePath )
        {
            try
            {
                // This works like ReadBlankFromFile without msg. A missing file and any exception
                // both give null, so the caller cannot tell the two apart.
                if (File.Exists(filePath))
                {
                    using (var sr = new StreamReader(filePath))
                    {
                        // The same '\n' split is used, so lines may end in '\r' and a trailing
                        // newline adds an empty last element.
                        var conten = sr.ReadToEnd().Split(new[] { '\n' });
                        sr.Close();
                        return conten;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }

        }


    }
}
