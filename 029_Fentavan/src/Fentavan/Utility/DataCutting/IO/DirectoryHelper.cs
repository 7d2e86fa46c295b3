/*
 * Copies, deletes, renames, lists and sets attributes on directory trees on top of System.IO, with
 * every public method first rejecting a null or empty path through ParamterCheckExtensions. The
 * recursive methods (Copy, Delete, GetAllDirectory, CopyDirectory) call themselves once per
 * subdirectory, so the whole tree is walked depth-first. Several methods call IsExistDirectory
 * before acting and return false instead of throwing when the path is absent or the target is
 * taken. Copy and CopyDirectory build target paths by joining strings with a backslash, not
 * Path.Combine. No state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace Fentavan.Utility.DataCutting.IO
{
    public static class DirectoryHelper
    {
        /// <summary>
        /// Mirrors sourcePath into targetPath. Subdirectories are copied first, then the files at
        /// this level.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Copy(string sourcePath, string targetPath, string[] searchPatterns = null)
        {
            ParamterCheckExtensions.CheckNotNullOrEmpty(sourcePath, "sourcePath");
            ParamterCheckExtensions.CheckNotNullOrEmpty(targetPath, "targetPath");

            // Check if the source directory exists
            if (!Directory.Exists(sourcePath))
            {
                throw new DirectoryNotFoundException("Source directory does not exist.");
            }

            // Check if the target directory exists, if not, create it
            if (!Directory.Exists(targetPath))
            {
                Directory.CreateDirectory(targetPath);
            }

            // Cache directories before we start copying
            string[] dirs = Directory.GetDirectories(sourcePath);

            // Each recursive call passes null patterns, so searchPatterns filter only the
            // top-level files and every file in a subdirectory is copied.
            for (var i = 0; i < dirs.Length; i++)
            {
                var dir = dirs[i];
                // The substring keeps the last backslash, so "C:\src\a" with target "D:\dst" gives
                // "D:\dst\a"; a path with no backslash would make Substring(-1) throw
                // ArgumentOutOfRangeException.
                Copy(dir, targetPath + dir.Substring(dir.LastIndexOf("\\", StringComparison.Ordinal)), null);
            }

            // No search pattern specified, copy all files
            if (searchPatterns == null || searchPatterns.Length == 0)
            {
                foreach (var file in Directory.GetFiles(sourcePath))
                {
                    // File.Copy is called without overwrite, so an existing file of the same name
                    // in the target throws IOException.
                    File.Copy(file, targetPath + file.Substring(file.LastIndexOf("\\", StringComparison.Ordinal)));
                }
            }
            else // Search for the patterns provided
            {
                foreach (var pattern in searchPatterns)
                {
                    // A file matched by two patterns is copied once per pattern, and the second
                    // copy throws IOException because overwrite is off.
                    foreach (var file in Directory.GetFiles(sourcePath, pattern))
                    {
                        File.Copy(file, targetPath + file.Substring(file.LastIndexOf("\\", StringComparison.Ordinal)));
                    }
                }
            }
        }

        /// <summary>
        /// 删除指定文件夹及其所有子目录和包含的文件
        /// </summary>
        /// <param name="directory">文件夹路径</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Delete(string directory, bool isDeleteRoot = true)
        {
            ParamterCheckExtensions.CheckNotNullOrEmpty(directory, "directory");

            // Returns false only when the directory is missing; otherwise true.
            bool result;
            var di = new DirectoryInfo(directory);
            if (!di.Exists) return false;
            var fis = di.GetFiles();
            for (var i = 0; i < fis.Length; i++)
            {
                fis[i].Delete();
            }
            // 递归删除子文件夹
            var dis = di.GetDirectories();
            for (var i = 0; i < dis.Length; i++)
            {
                // Subdirectories take the default isDeleteRoot, so each one is removed entirely
                // even when this call keeps its own root.
                Delete(dis[i].FullName);
            }
            // With isDeleteRoot false the root stays behind, emptied of files and subfolders.
            if (isDeleteRoot == false) return true;
            // Resetting to Normal clears flags such as ReadOnly on the directory so
            // DirectoryInfo.Delete can remove it.
            di.Attributes = FileAttributes.Normal;
            di.Delete();
            result = true;
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAttributes(string directory, FileAttributes attribute, bool isSet)
        {
            ParamterCheckExtensions.CheckNotNullOrEmpty(directory, "directory");

            var di = new DirectoryInfo(directory);
            if (!di.Exists)
            {
                throw new DirectoryNotFoundException();
            }
            // Only the given bits change: clearing ReadOnly from Directory|ReadOnly|Hidden leaves
            // Directory|Hidden.
            if (isSet)
                di.Attributes |= attribute;
            else
                di.Attributes &= ~attribute;
        }

        /// <summary>
        /// 安全删除文件夹,文件夹为空的时候,文件夹不存在的时候不会抛出异常
        /// </summary>
        /// <param name="dir">要删除的文件夹路径</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteDirectory(string dir)
        {
            ParamterCheckExtensions.CheckNotNullOrEmpty(dir, "dir");
            // Returns false for a missing directory. Any failure from the recursive delete, such
            // as a locked file, is rethrown to the caller.
            try
            {
                bool result;
                if (IsExistDirectory(dir))
                {
                    System.IO.Directory.Delete(dir, true);
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 判断文件夹是否存在
        /// </summary>
        /// <param name="dir">要判断的文件夹路径</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsExistDirectory(string dir)
        {
            ParamterCheckExtensions.CheckNotNullOrEmpty(dir, "dir");
            return System.IO.Directory.Exists(dir);
        }

        /// <summary>
        /// 安全创建文件夹
        /// </summary>
        /// <param name="dir">要创建的文件夹路径</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CreateDirectory(string dir)
        {
            ParamterCheckExtensions.CheckNotNullOrEmpty(dir, "dir");
            try
            {
                // Returns true whether the directory already existed or was just created; errors
                // from creation propagate.
                if (!IsExistDirectory(dir))
                {
                    System.IO.Directory.CreateDirectory(dir);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取指定文件夹下子目录路径和名称信息
        /// </summary> 
        /// <param name="dir">要获取的文件夹路径</param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, string> GetDirInfo(string dir)
        {
            // Lists only immediate children, mapping full path to folder name; a missing dir makes
            // GetDirectories throw DirectoryNotFoundException.
            ParamterCheckExtensions.CheckNotNullOrEmpty(dir, "dir");
            Dictionary<string, string> dirs = new Dictionary<string, string>();
            DirectoryInfo dirInfo = new DirectoryInfo(dir);
            DirectoryInfo[] dirInfor = dirInfo.GetDirectories();
            // An empty directory yields the empty dictionary.
            if (dirInfor.Length.Equals(0))
            {
                return dirs;
            }
            else
            {
                foreach (var item in dirInfor)
                {
                    dirs.Add(item.FullName, item.Name);
                }
            }
            return dirs;
        }

        /// <summary>
        /// 给文件夹重命名
        /// </summary> 
        /// <param name="oldDir">原文件夹全名</param> 
        /// <param name="newDir">新文件夹全名</param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RenameDirectory(string oldDir, string newDir)
        {
            ParamterCheckExtensions.CheckNotNullOrEmpty(oldDir, "oldDir");
            ParamterCheckExtensions.CheckNotNullOrEmpty(newDir, "newDir");
            try
            {
                // Returns false, without moving anything, when oldDir is missing or newDir already
                // exists.
                if (IsExistDirectory(oldDir))
                {
                    if (IsExistDirectory(newDir))
                        return false;
                    System.IO.Directory.Move(oldDir, newDir);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取指定目录下的所有的目录 以及文件名信息
        /// </summary>
        /// <param name="dir">要获取的文件夹路径信息</param>
        /// <param name="dictionary">定义的用于保存路径和文件名的字典</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetAllDirectory(string dir, Dictionary<string, string> dictionary)
        {
            // Fills the caller's dictionary with every descendant folder, full path to name,
            // parents before their children.
            ParamterCheckExtensions.CheckNotNullOrEmpty(dir, "dir");

            // A missing dir is created rather than reported, so the call then adds nothing.
            if (!IsExistDirectory(dir))
            {
                System.IO.Directory.CreateDirectory(dir);
            }
            DirectoryInfo dirInfo = new DirectoryInfo(dir);
            foreach (var item in dirInfo.GetDirectories())
            {
                // Dictionary.Add throws ArgumentException if a path is already present, so the
                // dictionary must not already hold any of these paths.
                dictionary.Add(item.FullName, item.Name);
                GetAllDirectory(item.FullName, dictionary);
            }
        }

        /// <summary>
        /// 获取指定文件夹下子目录路径和名称信息
        /// </summary> 
        /// <param name="dir">要获取的文件夹路径</param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, string> GetSubDirectoryInfo(string dir)
        {
            // Same result as GetDirInfo: immediate children only, full path to name, empty when
            // there are none.
            ParamterCheckExtensions.CheckNotNullOrEmpty(dir, "dir");
            Dictionary<string, string> dirs = new Dictionary<string, string>();
            DirectoryInfo dirInfo = new DirectoryInfo(dir);
            foreach (var item in dirInfo.GetDirectories())
            {
                dirs.Add(item.FullName, item.Name);
            }
            return dirs;
        }


        /// <summary>
        /// Makes targetPath an exact copy of sourcePath by deleting any existing target tree first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CopyDirectory(string sourcePath, string targetPath)
        {
            ParamterCheckExtensions.CheckNotNullOrEmpty(sourcePath, "sourcePath");
            ParamterCheckExtensions.CheckNotNullOrEmpty(targetPath, "targetPath");
            // This deletion runs before the source is checked, so a missing source leaves no
            // target at all.
            if (IsExistDirectory(targetPath))
            {
                Directory.Delete(targetPath, true);
            }
            if (IsExistDirectory(sourcePath))
            {
                //指定复制源DirectoryInfo对象
                DirectoryInfo di = new DirectoryInfo(sourcePath);
                //指向复制目的DirectoryInfo对象
                DirectoryInfo diTo = new DirectoryInfo(targetPath);

                try
                {
                    //若复制目的目录不存在，则创建该目录
                    if (!diTo.Exists)
                    {
                        diTo.Create();
                    }

                    //通过复制源目录下的所有文件
                    foreach (FileInfo fi in di.GetFiles())
                    {
                        // Overwrite is true here, unlike Copy, though the target was just emptied.
                        File.Copy(fi.FullName, diTo.FullName + "\\" + fi.Name, true);
                    }

                    //通过递归的方式将复制在源目录中的文件夹和子文件夹全部复制到目的目录中
                    foreach (DirectoryInfo subDi in di.GetDirectories())
                    {
                        // Files are copied before subfolders; each subfolder keeps its name
                        // under the target.
                        CopyDirectory(subDi.FullName, diTo.FullName + "\\" + subDi.Name);
                    }
                }
                catch (IOException ex)
                {
                    throw ex;
                }
            }
        }
    }
}
