/*
 * Static helpers around System.IO for single files: creating, deleting (optionally to the recycle
 * bin), changing attributes, reading the version and MD5, moving and copying. They also list,
 * search and copy folders, some of them recursively. The text writers and readers come in
 * overloads with different defaults: the WriteToFile family and ReadArrayFromFile(string) use
 * gb2312, while WriteFile(string, string), ReadFile(string) and WriteToFileANSI use
 * Encoding.Default, so text is read back correctly only with the matching encoding. The class has
 * no fields and no shared state, so calls need no order. Failures are reported in three ways:
 * thrown exceptions, a false result with an out message, or a null result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using FileAttributes=System.IO.FileAttributes;
using System.Linq;

namespace Fentavan.Utility.IO
{
    /// <summary>
    /// 文件操作通用方法
    /// </summary>
    public class FileHelper
    {
        /// <summary>
        /// 创建TXT文件
        /// </summary>
        /// <param name="dirPath"></param>
        /// <returns></returns>
        public static bool CreateText(string dirPath)
        {
            try
            {
                // File.CreateText creates the file or overwrites an existing one's contents;
                // disposing the writer at once leaves an empty, unlocked file. The method returns
                // true or rethrows, so callers never see false.
                File.CreateText(dirPath).Dispose();

                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }


        }

        /// <summary>
        /// 指定删除文件
        /// </summary>
        /// <param name="filename">源文件路径</param>
        /// <param name="isSendToRecycleBin">是否放入回收站</param>
        public static void DeleteFile(string filename, bool isSendToRecycleBin = false)
        {
            filename.CheckNotNullOrEmpty("filename");
            // The recycle-bin path uses Microsoft.VisualBasic's FileSystem.DeleteFile, which shows
            // UI only when an error occurs; the plain path uses File.Delete, which does nothing
            // when the file is already gone.
            if (isSendToRecycleBin)
            {
                FileSystem.DeleteFile(filename, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
            }
            else
            {
                File.Delete(filename);
            }
        }

        /// <summary>
        /// 设置文件属性：只读、隐藏、存档、系统
        /// </summary>
        /// <param name="fileName">文件完整名称</param>
        /// <param name="attribute">属性</param>
        /// <param name="isSet">true:添加，false:移除</param>
        public static void SetAttribute(string fileName, FileAttributes attribute, bool isSet)
        {
            fileName.CheckNotNullOrEmpty("fileName");

            FileInfo info = new FileInfo(fileName);
            // A missing file is reported with FileNotFoundException instead of being created.
            if (!info.Exists)
            {
                throw new FileNotFoundException("文件不存在", fileName);
            }

            if (isSet)
            {
                // OR adds the flags to what the file already carries: Archive plus ReadOnly gives
                // Archive|ReadOnly.
                info.Attributes = info.Attributes | attribute;
            }
            else
            {
                // AND NOT clears only the given bits: ReadOnly|Archive with ReadOnly removed
                // leaves Archive, and removing a flag the file lacks changes nothing.
                info.Attributes = info.Attributes & ~attribute;
            }
        }

        /// <summary>
        /// 获取文件版本
        /// </summary>
        /// <param name="fileName">文件名称</param>
        /// <returns>文件版本号</returns>
        public static string GetVersion(string fileName)
        {
            fileName.CheckNotNullOrEmpty("fileName");

            if (File.Exists(fileName))
            {
                // FileVersion can itself be null when the file carries no version resource, so
                // callers get null both for that case and for a missing file.
                return System.Diagnostics.FileVersionInfo.GetVersionInfo(fileName).FileVersion;
            }

            return null;
        }

        /// <summary>
        /// Returns the MD5 of the file's bytes as 32 lowercase hex characters, feeding the hash 1
        /// MB at a time so large files are never loaded whole.
        /// </summary>
        public static string GetFileMd5(string fileName)
        {
            fileName.CheckNotNullOrEmpty("fileName");

            // FileShare.Read lets other readers open the file while it is hashed but keeps writers
            // out.
            var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);

            int bufferSize = 1024 * 1024;
            byte[] buffer = new byte[bufferSize]; //避免大文件不能一下子全部读入内存中，所以采用循环读入的方式，一次读入1MB.  
            System.Security.Cryptography.MD5CryptoServiceProvider md5Provider = new System.Security.Cryptography.MD5CryptoServiceProvider();
            md5Provider.Initialize();
            // Trace for a 2.5 MB file: i=0 and i=1 MB each read a full 1 MB block, then i=2 MB
            // clamps length to 0.5 MB and that read is the final block.
            for (long i = 0; i < fileStream.Length; i += bufferSize)
            {
                //取文件流1 MB长度的字节  
                long length = bufferSize;
                if (i + length > fileStream.Length)
                {
                    length = fileStream.Length - i;
                }
                fileStream.Read(buffer, 0, (int)length);//读问价流后，文件流的游标自动往后移  
                // Every block except the last goes to TransformBlock; the block that reaches the
                // end of the stream goes to TransformFinalBlock. For a file of exactly 2 MB, the
                // second block ends at Length and is finalized there.
                if (i + length < fileStream.Length)
                {
                    md5Provider.TransformBlock(buffer, 0, (int)length, buffer, 0);
                }
                else
                {
                    md5Provider.TransformFinalBlock(buffer, 0, (int)length); //当读到文件尾时，才执行转换文件流到字节数组的操作  
                }
            }
            // For an empty file the loop body never runs, so the hash is finalized here with zero
            // bytes; Hash is only available after TransformFinalBlock.
            if (fileStream.Length == 0)
            {
                md5Provider.TransformFinalBlock(buffer, 0, 0);
            }
            fileStream.Close();

            byte[] hashBytes = md5Provider.Hash;
            md5Provider.Clear();

            StringBuilder fileMD5 = new StringBuilder(32);
            // The 16 hash bytes become 32 characters; "x2" keeps the leading zero, so 0x0A is
            // written as "0a".
            foreach (byte b in hashBytes)
            {
                fileMD5.Append(b.ToString("x2"));
            }
            return fileMD5.ToString();
        }

        /// <summary>
        /// 检查文件是否存在
        /// </summary>
        /// <returns></returns>
        public static bool IsExistFile(string fileName)
        {
            fileName.CheckNotNullOrEmpty("fileName");

            // File.Exists is false for a directory path, so callers such as the move and copy
            // methods treat folders as missing files.
            return File.Exists(fileName);
        }

        /// <summary>
        /// 检查文件是否被其他程序占用（无法以独占方式打开）
        /// </summary>
        public static bool FileIsUsed(string fileName)
        {
            try
            {
                // Opening with FileShare.None succeeds only when no other handle has the file
                // open; success means it is not in use.
                using (new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                // FileNotFoundException is an IOException, so a missing file lands here and gives
                // false; an existing file that cannot be opened exclusively gives true. Other
                // exceptions, such as access denial, propagate.
                return File.Exists(fileName);
            }
        }

        /// <summary>
        /// 获取文件夹中特定文件名列表
        /// </summary>
        /// <param name="dir">文件目录</param>
        /// <param name="extension">后缀名</param>
        /// <returns>文件名列表</returns>
        public static Dictionary<string, string> GetFiles(string dir, string extension)
        {
            // 定位文件夹位置    
            dir.CheckNotNullOrEmpty("dir");

            // Keys are full paths and values are file names with their extension. Only the top
            // folder is searched, and extension is used as a search pattern such as "*.txt".
            Dictionary<string, string> result = new Dictionary<string, string>();
            DirectoryInfo theFolder = new DirectoryInfo(dir);

            //检查指定的扩展名   
            foreach (var NextFile in theFolder.GetFiles(extension))
            {
                // Full paths are unique within one GetFiles call, so Add cannot meet a duplicate
                // key here.
                result.Add(NextFile.FullName, NextFile.Name);
            }
            return result;
        }

        /// <summary>
        /// 获取文件夹中特定文件名列表（本目录和子目录中的文件）
        /// </summary>
        /// <param name="parentDir">父文件目录</param>
        /// <param name="extensionStrs">文件结尾字符串</param>
        /// <returns>文件名列表==key为文件路径，value为文件名称</returns>
        public static Dictionary<string, string> GetAllFile(string parentDir, string extensionStrs)
        {
            parentDir.CheckNotNullOrEmpty("parentDir");
            extensionStrs.CheckNotNullOrEmpty("extensionStrs");

            Dictionary<string, string> result = new Dictionary<string, string>();
            DirectoryInfo parentFolderInfo = new DirectoryInfo(parentDir);
            //检查指定的扩展名   
            foreach (var NextFile in parentFolderInfo.GetFiles(extensionStrs))
            {
                // The value strips as many trailing characters as the pattern has, minus one for
                // the wildcard: with "*.txt" (5 characters), "report.txt" (10) gives Substring(0,
                // 6) = "report".
                result.Add(NextFile.FullName, NextFile.Name.Substring(0, NextFile.Name.Length - extensionStrs.Length + 1));
            }

            // Only one level below parentDir is searched; deeper folders are not visited.
            foreach (var dirInfo in parentFolderInfo.GetDirectories()) //查询本目录下的子目录
            {
                foreach (var NextFile in dirInfo.GetFiles(extensionStrs))
                {
                    result.Add(NextFile.FullName, NextFile.Name.Substring(0, NextFile.Name.Length - extensionStrs.Length + 1));
                }
            }
            return result;

        }

        /// <summary>
        /// Each pattern is searched on its own in the top folder only. Overlapping patterns such as
        /// "*.txt" and "*.*" add the same path twice, since a list keeps duplicates, and results
        /// are grouped in pattern order.
        /// </summary>
        public static List<string> GetAllFiles(string dir, string[] extensions)
        {
            var result = new List<string>();
            DirectoryInfo parentFolderInfo = new DirectoryInfo(dir);
            //检查指定的扩展名   
            foreach (var extension in extensions)
            {
                foreach (var NextFile in parentFolderInfo.GetFiles(extension))
                {
                    result.Add(NextFile.FullName);
                }
            }
            return result;
        }


        /// <summary>
        /// 获取文件夹中特定文件名列表（本目录和子目录中的文件）
        /// </summary>
        /// <param name="parentDir">父文件目录</param>
        /// <param name="extensionStrs">文件结尾字符串</param>
        /// <returns>文件名列表==key为文件路径，value为文件名称</returns>
        public static Dictionary<string, string> GetAllSubDirectoryAndFile(string parentDir, string[] extensionStrs)
        {
            parentDir.CheckNotNullOrEmpty("parentDir");


            // Keys are full paths and values are file names with their extension.
            Dictionary<string, string> result = new Dictionary<string, string>();
            DirectoryInfo parentFolderInfo = new DirectoryInfo(parentDir);

            //获取根文件夹中特定类型文件   
            foreach (var fileExt in extensionStrs)
            {
                // Two patterns matching the same file make Add throw ArgumentException, because
                // the key already exists.
                foreach (var nextFile in parentFolderInfo.GetFiles(fileExt))
                {
                    result.Add(nextFile.FullName, nextFile.Name);
                }
            }

            // 循环子文件夹中特定类型文件   
            foreach (var dirInfo in parentFolderInfo.GetDirectories())
            {
                foreach (var fileExt in extensionStrs)
                {
                    foreach (var nextFile in dirInfo.GetFiles(fileExt))
                    {
                        result.Add(nextFile.FullName, nextFile.Name);
                    }
                }

                //查询本目录下的子目录
                if (dirInfo.GetDirectories().Length != 0)
                {
                    // Recursion runs on a child folder only when it has subfolders. The recursive
                    // call lists that child's files again before going deeper, so these entries
                    // overlap with those added just above.
                    foreach (var item in GetAllSubDirectoryAndFile(dirInfo.FullName, extensionStrs))
                    {
                        // The ContainsKey check drops the entries already added for the child
                        // folder, keeping each path once.
                        if (!result.ContainsKey(item.Key))
                        {
                            result.Add(item.Key, item.Value);
                        }
                    }
                }
            }
            return result;

        }

        /// <summary>
        /// 移动文件，将某一文件移成另一文件名
        /// </summary>
        /// <param name="oldName">老文件名</param>
        /// <param name="newName">新文件名</param>
        public static bool FileNameMove(string oldName, string newName)
        {
            oldName.CheckNotNullOrEmpty("path");
            newName.CheckNotNullOrEmpty("newName");
            // The file is moved only when the source exists and the target does not; otherwise
            // nothing changes and the result is false.
            if (IsExistFile(oldName) && !IsExistFile(newName))
            {
                File.Move(oldName, newName);
                return true;
            }
            return false;

        }

        /// <summary>
        /// 重命名文件
        /// </summary>
        /// <param name="oldName">老文件名</param>
        /// <param name="newName">新文件名</param>
        public static bool RenameFileName(string oldName, string newName)
        {
            oldName.CheckNotNullOrEmpty("path");
            newName.CheckNotNullOrEmpty("newName");

            // Performs the same check-and-move as FileNameMove, so a rename can also move the file
            // into another folder when newName has a different directory.
            if (IsExistFile(oldName) && !IsExistFile(newName))
            {
                File.Move(oldName, newName);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 文件路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool PathType(string path)
        {
            path.CheckNotNullOrEmpty("path");

            // A folder is a folder whatever other attribute flags (Hidden, ReadOnly) it carries.
            if (Directory.Exists(path))
            {
                // True only for an existing directory; a path to a file, or to nothing, gives
                // false.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 查找文件（在当前目录及子目录中查找）
        /// </summary>
        /// <param name="parentDir">父目录</param>
        /// <param name="pattern">文件名称(是否包含)</param>
        /// <returns>文件路径</returns>
        public static List<string> SearchFile(string parentDir, string pattern)
        {
            parentDir.CheckNotNullOrEmpty("parentDir");
            pattern.CheckNotNullOrEmpty("pattern");

            List<string> list = new List<string>();
            DirectoryInfo parentFolderInfo = new DirectoryInfo(parentDir);
            //检查指定的扩展名   
            foreach (var nextFile in parentFolderInfo.GetFiles())
            {
                // IndexOf matches the text anywhere in the name, extension included, and is
                // case-sensitive: "log" matches "catalog.txt" but not "Log.txt".
                if (nextFile.Name.IndexOf(pattern) >= 0)
                {
                    list.Add(nextFile.FullName);
                }
            }

            // Recursion covers the whole tree depth-first: a folder's own matches come first, then
            // each subfolder's matches in the order GetDirectories returns them.
            foreach (var dirInfo in parentFolderInfo.GetDirectories()) //查询本目录下的子目录
            {
                List<string> listTemp = new List<string>();
                listTemp = SearchFile(dirInfo.FullName, pattern);
                for (int i = 0; i < listTemp.Count; i++)
                {
                    list.Add(listTemp[i]);
                }
            }
            return list;
        }

        /// <summary>
        /// 文件夹复制
        /// </summary>
        /// <param name="sourcePath">源文件夹</param>
        /// <param name="targetPath">目标文件夹</param>
        /// <param name="isDeleteTargetPath">是否删除已经存在的文件夹</param>
        public static void CopyDirectory(string sourcePath, string targetPath, bool isDeleteTargetPath)
        {
            //清除已经存在
            if (DirectoryHelper.IsExistDirectory(targetPath) && isDeleteTargetPath)
            {
                // The target is deleted before the source is checked, so a missing source still
                // leaves the target removed. Recursive calls pass the same flag, so each nested
                // target is checked the same way.
                Directory.Delete(targetPath, true);
            }

            // A missing source ends the copy quietly without creating the target.
            if (!DirectoryHelper.IsExistDirectory(sourcePath))
            {
                return;
            }

            try
            {
                DirectoryInfo sourceDir = new DirectoryInfo(sourcePath);
                DirectoryInfo targetDir = new DirectoryInfo(targetPath);

                if (!sourceDir.Exists)
                {
                    return;
                }
                if (!targetDir.Exists)
                {
                    // DirectoryInfo.Create also creates missing parent folders of the target.
                    targetDir.Create();
                }

                // Get the file contents of the directory to copy.
                FileInfo[] files = sourceDir.GetFiles();

                for (int i = 0; i < files.Length; i++)
                {
                    // Files already in the target with the same name are overwritten.
                    File.Copy(files[i].FullName, targetDir.FullName + Path.DirectorySeparatorChar + files[i].Name, true);
                }

                // Copy contents of subdirectories.
                DirectoryInfo[] directories = sourceDir.GetDirectories();

                for (int j = 0; j < directories.Length; j++)
                {
                    // Each subfolder is copied into a folder of the same name under the target,
                    // which reproduces the whole tree.
                    CopyDirectory(directories[j].FullName, targetDir.FullName + Path.DirectorySeparatorChar + directories[j].Name, isDeleteTargetPath);
                }
            }
            catch (IOException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 文件夹复制
        /// </summary>
        /// <param name="sourcePath">源文件夹</param>
        /// <param name="targetPath">目标文件夹</param>
        /// <param name="isDeleteTargetPath">是否删除已经存在的文件夹</param>
        public static void CopyDirectory(string sourcePath, string targetPath, bool isDeleteTargetPath, string fileFilter)
        {


            //清除已经存在
            if (DirectoryHelper.IsExistDirectory(targetPath) && isDeleteTargetPath)
            {
                // The target is removed before the source is checked, so the target is deleted
                // even when there is nothing to copy.
                Directory.Delete(targetPath, true);
            }

            // A missing source ends the copy quietly.
            if (!DirectoryHelper.IsExistDirectory(sourcePath))
            {
                return;
            }

            try
            {
                DirectoryInfo sourceDir = new DirectoryInfo(sourcePath);
                DirectoryInfo targetDir = new DirectoryInfo(targetPath);

                if (!sourceDir.Exists)
                {
                    return;
                }
                if (!targetDir.Exists)
                {
                    targetDir.Create();
                }

                // Get the file contents of the directory to copy.
                FileInfo[] files = sourceDir.GetFiles().Where(p => p.Name != fileFilter).ToArray();

                // Files whose name equals fileFilter exactly are skipped; the comparison is
                // ordinal and case-sensitive and takes no wildcards. With "app.config", that file
                // is left out while "App.config" is copied.
                for (int i = 0; i < files.Length; i++)
                {
                    File.Copy(files[i].FullName, targetDir.FullName + Path.DirectorySeparatorChar + files[i].Name, true);
                }

                // Copy contents of subdirectories.
                DirectoryInfo[] directories = sourceDir.GetDirectories();

                for (int j = 0; j < directories.Length; j++)
                {
                    // The same filter is passed down, so the named file is skipped in every
                    // subfolder too.
                    CopyDirectory(directories[j].FullName, targetDir.FullName + Path.DirectorySeparatorChar + directories[j].Name, isDeleteTargetPath, fileFilter);
                }
            }
            catch (IOException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 返回不带扩展名的文件名
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetFileNameWithoutExtension(string path)
        {
            // Example: "C:\data\a.tar.gz" gives "a.tar", since only the last extension is removed.
            return Path.GetFileNameWithoutExtension(path);
        }

        /// <summary>
        /// 复制文件，覆盖已有
        /// </summary>
        /// <param name="sourceFile">源文件</param>
        /// <param name="targetFile">目标文件</param>
        public static void CopyFile(string sourceFile, string targetFile)
        {
            sourceFile.CheckNotNullOrEmpty("sourceFile");
            targetFile.CheckNotNullOrEmpty("targetFile");

            if (IsExistFile(sourceFile))
            {
                // A missing source does nothing and raises no error; an existing target is always
                // overwritten.
                File.Copy(sourceFile, targetFile, true);
            }
        }

        /// <summary>
        /// Copies a file that exists; an existing target is replaced only when overwrite is set.
        /// </summary>
        public static void CopyFile(string sourceFile, string targetFile, bool overwrite)
        {
            sourceFile.CheckNotNullOrEmpty("sourceFile");
            targetFile.CheckNotNullOrEmpty("targetFile");

            if (IsExistFile(sourceFile))
            {
                // With overwrite false and an existing target, File.Copy throws IOException.
                File.Copy(sourceFile, targetFile, overwrite);
            }
        }

        /// <summary>
        /// 获得插件当前路径(本程序的物理路径)
        /// </summary>
        /// <returns>插件当前路径的绝对路径</returns>
        public static string GetCurrentPath()
        {
            // Returns the base directory of the current application domain, not the process's
            // working directory.
            return AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        }



        #region 写入文本

        /// <summary>
        /// 写入一个纯文本文件
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="fileText">要写入的文本</param>
        /// <param name="append">文件存在时是否追加,否则覆盖</param>
        /// <param name="msg">写入信息</param>
        /// <returns>true:成功,false:失败</returns>
        public static bool WriteToFile(string filePath, string fileText, bool append, out string msg)
        {
            filePath.CheckNotNullOrEmpty("filePath");
            fileText.CheckNotNullOrEmpty("fileText");


            try
            {
                // Writes in gb2312. With append true the text goes to the end of the file, and
                // with false the file is truncated first; a missing file is created either way.
                using (StreamWriter output = new StreamWriter(filePath, append, System.Text.Encoding.GetEncoding("gb2312")))
                {
                    // WriteLine adds a line terminator, so repeated appends each land on their own
                    // line and the file always ends with a newline.
                    output.WriteLine(fileText);
                    output.Close();
                }

                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                // Failure is reported as false with the exception message on one line; msg is
                // empty on success.
                msg = ex.Message.Replace("\r\n", "");
                return false;
            }
        }

        /// <summary>
        /// 写入一个纯文本文件
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="fileText">要写入的文本</param>
        /// <param name="append">文件存在时是否追加,否则覆盖</param>
        /// <param name="encoding">指定文件编码的格式
        /// <para>UTF-8　　65001(utf-8)
        /// 		　　十进制代码页标识符。
        /// 		　　启用标出标记来确保字节顺序表(BOM)
        /// 		　　启用严格的转换错误处理。</para>	  		
        /// <para>gb2312 等于936</para>
        /// <para>GB18030 等于54936</para>
        /// </param> 
        /// <param name="msg">写入信息</param>
        /// <returns>true:成功,false:失败</returns>
        public static bool WriteToFile(string filePath, string fileText, bool append, Encoding encoding, out string msg)
        {
            filePath.CheckNotNullOrEmpty("filePath");
            fileText.CheckNotNullOrEmpty("fileText");


            try
            {
                // Same as the gb2312 overload but in the caller's encoding; some encodings, such
                // as UTF-8 from Encoding.UTF8, also write a byte-order mark at the start of a new
                // file.
                using (StreamWriter output = new StreamWriter(filePath, append, encoding))
                {
                    output.WriteLine(fileText);
                    output.Close();
                }

                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("\r\n", "");
                return false;
            }
        }
        /// <summary>
        /// 写入一个文件
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="fileText">要写入的文本,一般为html</param>
        /// <param name="msg">写入信息</param>
        /// <returns>成功:true,失败:false</returns>
        public static bool WriteToFile(string filePath, StringBuilder fileText, out string msg)
        {
            try
            {
                using (StreamWriter output = new StreamWriter(filePath, false, System.Text.Encoding.GetEncoding("gb2312")))// 使用常量，避免标记信息的影响
                {
                    // The builder's whole content is written as one line plus a terminator, and
                    // any existing file is replaced.
                    output.WriteLine(fileText.ToString());
                    output.Close();
                }

                msg = "";
                return true;

            }
            catch (Exception exception)
            {

                // Only "\n" is removed here, so a "\r" from a CRLF break stays in the message.
                msg = exception.Message.Replace("\n", "");
                return false;
            }
        }
        /// <summary>  
        /// 写入一个文件
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="fileText">要写入的文本,一般为html</param>
        /// <param name="msg">写入信息</param>
        /// <returns>成功:true,失败:false</returns>
        public static bool WriteToFile(string filePath, ArrayList fileText, out string msg)
        {
            try
            {
                using (StreamWriter output = new StreamWriter(filePath, false, System.Text.Encoding.GetEncoding("gb2312")))// 使用常量，避免标记信息的影响
                {
                    for (int i = 0; i < fileText.Count; i++)
                    {
                        // Each element is written through ToString(). A null element throws, which
                        // ends with false, but the lines written before it stay in the file
                        // because the writer is disposed normally.
                        output.WriteLine(fileText[i].ToString());  //开始写入值  
                    }
                    output.Close();
                }

                msg = "";
                return true;

            }
            catch (Exception exception)
            {

                msg = exception.Message.Replace("\n", "");
                return false;
            }
        }

        /// <summary>  
        /// 写入一个文件
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="fileText">要写入的文本,一般为html</param>
        /// <param name="msg">写入信息</param>
        /// <returns>成功:true,失败:false</returns>
        public static bool WriteToFile(string filePath, List<string> fileText, out string msg)
        {
            try
            {
                using (StreamWriter output = new StreamWriter(filePath, false, System.Text.Encoding.GetEncoding("gb2312")))// 使用常量，避免标记信息的影响
                {
                    // Each string becomes one line; a null item writes an empty line.
                    foreach (var item in fileText)
                    {
                        output.WriteLine(item);  //开始写入值  
                    }
                    output.Close();
                }

                msg = "";
                return true;

            }
            catch (Exception exception)
            {

                msg = exception.Message.Replace("\n", "");
                return false;
            }
        }

        /// <summary>  
        /// 写入一个文件
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="fileText">要写入的文本，一般为html</param>
        /// <param name="encoding">文件编码 Encoding.Default</param>
        /// <param name="msg">写入信息</param>
        /// <returns>成功:true，失败:false</returns>
        public static bool WriteToFile(string filePath, List<string> fileText, Encoding encoding, out string msg)
        {
            try
            {
                // Same as the gb2312 list overload, with the caller's encoding.
                using (StreamWriter output = new StreamWriter(filePath, false, encoding))
                {
                    foreach (var item in fileText)
                    {
                        output.WriteLine(item);  //开始写入值  
                    }
                    output.Close();
                }

                msg = "";
                return true;

            }
            catch (Exception exception)
            {

                msg = exception.Message.Replace("\n", "");
                return false;
            }
        }

        /// <summary>
        /// 写入一个文件
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="al">要写入的文本,一般为html</param>
        /// <param name="msg">写入信息</param>
        /// <returns>成功:true,失败:false</returns>
        public static bool WriteToFileANSI(string filePath, ArrayList al, out string msg)
        {
            try
            {
                // Encoding.Default is the same encoding that WriteFile and ReadFile(string) use,
                // so files written here read back with them.
                using (StreamWriter output = new StreamWriter(filePath, false, System.Text.Encoding.Default))
                {
                    for (int i = 0; i < al.Count; i++)
                    {
                        output.WriteLine(al[i].ToString());  //开始写入值  
                    }
                    output.Close();
                }

                msg = "";
                return true;

            }
            catch (Exception exception)
            {

                msg = exception.Message.Replace("\n", "");
                return false;
            }
        }
        #endregion

        #region 读取文本
        /// <summary>
        /// Writes the text to the file, replacing what it held, in the encoding ReadFile reads
        /// (the folder is created when it is missing).
        /// </summary>
        /// <param name="fileText">the text</param>
        /// <param name="filePath">the file's absolute path</param>
        public static void WriteFile(string fileText, string filePath)
        {
            // GetDirectoryName gives an empty string for a bare name such as "out.txt", which is
            // then written relative to the working directory; CreateDirectory does nothing when
            // the folder already exists.
            string dir = Path.GetDirectoryName(filePath);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // WriteAllText replaces the whole file, and no trailing newline is added, unlike
            // WriteToFile.
            File.WriteAllText(filePath, fileText, Encoding.Default);
        }

        /// <summary>
        /// Writes the text to the file in the given encoding, replacing what it held (the folder is
        /// created when it is missing).
        /// </summary>
        public static void WriteFile(string fileText, string filePath, Encoding encoding)
        {
            string dir = Path.GetDirectoryName(filePath);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // Same as the overload above, but in the caller's encoding.
            File.WriteAllText(filePath, fileText, encoding);
        }

        /// <summary>  
        /// 读取文本  
        /// </summary>  
        /// <param name="filepath">文件绝对路径</param>  
        /// <returns>文本内容</returns>  
        public static string ReadFile(string filepath)
        {
            // Encoding.Default matches WriteFile(string, string), so the two round-trip text.
            return ReadFile(filepath, Encoding.Default);
        }
        /// <summary>
        /// 读取文本
        /// </summary>
        /// <param name="filepath">文件绝对路径</param>
        /// <param name="encoding">编码</param>
        /// <returns>文本内容</returns>
        public static string ReadFile(string filepath, Encoding encoding)
        {
            // A missing file gives string.Empty, not null, so it cannot be told apart from an
            // empty file.
            if (!IsExistFile(filepath))
            {
                return string.Empty;
            }
            string result = null;
            using (FileStream fileStream = new FileStream(filepath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // StreamReader still honours a byte-order mark at the start of the file, which can
                // override the given encoding.
                StreamReader sr = new StreamReader(fileStream, encoding);
                result = sr.ReadToEnd();
                sr.Close();
                fileStream.Close();

            }
            return result;
        }

        /// <summary>
        /// 读取文本行数（遇到空行为止）
        /// </summary>
        /// <param name="filePath">文件绝对路径</param>
        /// <returns>行数</returns>
        public static int ReadFileCount(string filePath)
        {
            // A missing file gives 0, the same as an empty file.
            if (!IsExistFile(filePath))
            {
                return 0;
            }

            int i = 0;
            using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                StreamReader sr = new StreamReader(fileStream, Encoding.Default);
                // Counting stops only at the end of the file, so blank lines count too: "a\nb\n\nc"
                // gives 4.
                while (sr.ReadLine() != null)
                {
                    i++;
                }
            }
            return i;
        }

        /// <summary>
        /// 读取文本，以换行符为分隔符，返回分隔后的数组
        /// </summary>
        /// <param name="filePath">文件绝对路径</param>  
        /// <param name="encoding">编码</param> 
        /// <returns>文本内容</returns>  
        public static string[] ReadArrayFromFile(string filePath, Encoding encoding)
        {
            try
            {
                // A missing file, an empty file and a whitespace-only file all give null, never an
                // empty array.
                if (File.Exists(filePath))
                {
                    using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        using (StreamReader stream = new StreamReader(fs, encoding))
                        {
                            var strResult = stream.ReadToEnd();
                            if (!string.IsNullOrWhiteSpace(strResult))
                            {
                                // The text is split only on "\r\n" and empty entries are dropped:
                                // "a\r\n\r\nb\r\n" gives ["a", "b"]. A file with bare "\n" breaks
                                // comes back as a single element, and a line of spaces is kept.
                                string[] strArray = strResult.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                                stream.Close();
                                return strArray;
                            }

                            return null;
                        }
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
        /// 读取文本，以换行符为分隔符，返回分隔后的数组
        /// </summary>
        /// <param name="filePath">文件绝对路径</param>   
        /// <returns>文本内容</returns>  
        public static string[] ReadArrayFromFile(string filePath)
        {
            // gb2312 matches the default encoding of the WriteToFile overloads.
            return ReadArrayFromFile(filePath, Encoding.GetEncoding("gb2312"));
        }
        /// <summary>
        /// 读取一个文本文件
        /// </summary>
        /// <param name="filePath">文件的绝对路径</param>
        /// <param name="msg">读取信息</param>
        /// <returns>返回文件的所有文本字符串</returns> 
        public static byte[] ReadFromFile(string filePath, out string msg)
        {
            filePath.CheckNotNullOrEmpty("filePath");

            try
            {
                msg = string.Empty;

                if (File.Exists(filePath))
                {
                    using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        // The array is sized from the stream length, and the whole file is read in
                        // one call.
                        byte[] bytes = new byte[(int)fileStream.Length];
                        fileStream.Read(bytes, 0, (int)bytes.Length);
                        return bytes;
                    }
                }
                // A missing file gives null with a message naming the path, while success leaves
                // msg empty.
                msg = "文件不存在:" + filePath;
                return null;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// 按行读取文本（忽略空白行）
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static string[] ReadBlankFromFile(string filePath, out string msg)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        using (StreamReader stream = new StreamReader(fs))
                        {

                            // The split is on '\n' only, and empty entries are kept: "a\r\n\r\nb"
                            // gives ["a\r", "\r", "b"], so blank lines and trailing "\r" both
                            // remain. No encoding is given, so StreamReader reads UTF-8 unless a
                            // byte-order mark says otherwise.
                            string[] strArray = stream.ReadToEnd().Split('\n');
                            stream.Close();
                            msg = "";
                            return strArray;
                        }
                    }
                }
                msg = "文件不存在:" + filePath;
                return null;
            }
            catch (Exception ex)
            {
                msg = ex.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// 按行读取文本（忽略空白行）
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string[] ReadFromFile(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        using (StreamReader stream = new StreamReader(fs))
                        {

                            // Splits exactly like ReadBlankFromFile, so blank lines and trailing
                            // "\r" remain in the result.
                            string[] strArray = stream.ReadToEnd().Split('\n');
                            stream.Close();

                            return strArray;
                        }
                    }
                }

                return null;
            }
            catch (Exception)
            {

                // Every failure, like a missing file, gives null with no message, so callers
                // cannot tell the two apart.
                return null;
            }
        }

        #endregion
    }
}
