/*
 * Static helpers over System.IO that copy, delete, rename, flag and list folder trees. Each public
 * method first passes its path arguments through CheckNotNullOrEmpty, so a null or empty path
 * throws ArgumentException before the disk is touched. Copy merges into an existing target and can
 * filter files by pattern. CopyDirectory instead deletes the target first and rebuilds it. Delete
 * empties a folder bottom-up by hand, while DeleteDirectory relies on the recursive
 * Directory.Delete. The listing helpers fill dictionaries keyed by full path, with the folder's
 * short name as the value.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace Fentavan.Drawing.Uility
{
    public static class DirectoryHelper
    {
        /// <summary>
        /// 复制整个目录到指定目录中，
        /// 独立复制文件工具
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="targetPath"></param>
        /// <param name="searchPatterns">要过滤的类型</param>
        public static void Copy(String sourcePath, String targetPath, String[] searchPatterns = null)
        {
            sourcePath.CheckNotNullOrEmpty(nameof(sourcePath));
            targetPath.CheckNotNullOrEmpty(nameof(targetPath));

            // A missing source throws, but a missing target is created together with any missing
            // parent folders.
            if (!Directory.Exists(sourcePath)) { throw new DirectoryNotFoundException("未找到要复制的目录"); }
            if ((!Directory.Exists(targetPath))) { Directory.CreateDirectory(targetPath); }

            //拷贝该目录下文件夹
            var directories = Directory.GetDirectories(sourcePath);
            if (directories.Length != 0)
            {
                foreach (var directory in directories)
                {
                    // The child's target path is the target plus the source name from its last
                    // backslash on. For example, "C:\src\img" copied into "D:\out" gives
                    // "D:\out\img". Subfolders are copied before this level's files.
                    Copy(directory, targetPath + directory.Substring(directory.LastIndexOf("\\", StringComparison.Ordinal)), searchPatterns);
                }
            }

            //拷贝自定义文件类型
            if (searchPatterns != null && searchPatterns.Length > 0)
            {
                // Files matching several patterns are copied more than once; each copy overwrites
                // the target file, as CopyDirectory below does.
                foreach (var pattern in searchPatterns)
                {
                    // GetFiles matches only files directly in sourcePath, and the recursion above
                    // handles deeper levels.
                    var files = Directory.GetFiles(sourcePath, pattern);
                    if (files.Length > 0)
                    {
                        foreach (var file in files)
                        {
                            File.Copy(file, targetPath + file.Substring(file.LastIndexOf("\\", StringComparison.Ordinal)), true);
                        }
                    }
                }
                // When patterns are given, only matching files are copied and the copy-all step
                // below is skipped; subfolders are filtered the same way, since the recursive call
                // passes the patterns on.
                return;
            }

            //默认拷贝所有
            var allFiles = Directory.GetFiles(sourcePath);
            // With no patterns, every file directly in this folder is copied.
            if (allFiles.Length > 0)
            {
                foreach (var file in allFiles)
                {
                    // A file of the same name already in the target folder is overwritten.
                    File.Copy(file, targetPath + file.Substring(file.LastIndexOf("\\", StringComparison.Ordinal)), true);
                }
            }
        }

        /// <summary>
        /// 删除目录
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="isDeleteRoot">删除根目录</param>
        public static Boolean Delete(String directory, Boolean isDeleteRoot = true)
        {
            directory.CheckNotNullOrEmpty(nameof(directory));

            Boolean deleteResult = false;
            DirectoryInfo diParent = new DirectoryInfo(directory);
            if (diParent.Exists)
            {
                // Files go first because DirectoryInfo.Delete without the recursive flag needs an
                // empty folder. If a file is read-only, FileInfo.Delete throws and stops the
                // sweep, and files already deleted stay gone.
                foreach (FileInfo fiClild in diParent.GetFiles())
                {
                    fiClild.Delete();
                }
                foreach (DirectoryInfo diClild in diParent.GetDirectories())
                {
                    // The recursive call uses the default isDeleteRoot = true, so every subfolder
                    // is removed even when the caller keeps the root.
                    Delete(diClild.FullName);
                }
                if (isDeleteRoot)
                {
                    // Resetting to Normal clears any ReadOnly flag, such as one set through
                    // SetAttributes, before the folder is deleted.
                    diParent.Attributes = FileAttributes.Normal;
                    diParent.Delete();
                }
                // True means the folder existed and was swept, and a missing folder returns false
                // without throwing.
                deleteResult = true;
            }
            return deleteResult;
        }

        /// <summary>
        /// 设置属性（主要是设置文件夹只读，不让里面的元素删除）
        /// </summary>
        public static void SetAttributes(String directory, FileAttributes attribute, Boolean isSet)
        {
            directory.CheckNotNullOrEmpty(nameof(directory));

            DirectoryInfo diParent = new DirectoryInfo(directory);
            if (!(diParent.Exists))
            {
                throw new DirectoryNotFoundException("未找到指定的目录");
            }
            if (isSet)
            {
                // OR adds the flag and keeps the others already set.
                diParent.Attributes |= attribute;
            }
            else
            {
                // AND NOT clears only the given flag. For example, ReadOnly|Hidden with ReadOnly
                // cleared leaves Hidden.
                diParent.Attributes = diParent.Attributes & ~attribute;
            }
        }

        /// <summary>
        /// 删除目录
        /// </summary>
        /// <param name="dir">完整目录</param>
        public static Boolean DeleteDirectory(String dir)
        {
            dir.CheckNotNullOrEmpty(nameof(dir));

            try
            {
                // A missing folder returns false. An existing one is removed together with all of
                // its contents.
                if (IsExistDirectory(dir))
                {
                    Directory.Delete(dir, true);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any failure from the existence check or the delete is passed on to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 判断目录是否存在
        /// </summary>
        /// <param name="dir">完整目录</param>
        public static Boolean IsExistDirectory(String dir)
        {
            dir.CheckNotNullOrEmpty(nameof(dir));

            return Directory.Exists(dir);
        }

        /// <summary>
        /// 创建目录
        /// </summary>
        /// <param name="dir"></param>
        public static Boolean CreateDirectory(String dir)
        {
            dir.CheckNotNullOrEmpty(nameof(dir));

            try
            {
                if (!IsExistDirectory(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                // True is returned both when the folder is created and when it already existed.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获得目录信息
        /// </summary>
        /// <param name="dir"></param>
        public static Dictionary<String, String> GetDirInfo(String dir)
        {
            dir.CheckNotNullOrEmpty(nameof(dir));

            Dictionary<String, String> path = new Dictionary<String, String>();
            // Only immediate subfolders are listed, and GetDirectories throws
            // DirectoryNotFoundException when dir is missing.
            DirectoryInfo[] dirInfo = new DirectoryInfo(dir).GetDirectories();
            if (dirInfo.Length != 0)
            {
                foreach (DirectoryInfo directory in dirInfo)
                {
                    // Full paths within one listing are distinct, so Add meets no duplicate key.
                    path.Add(directory.FullName, directory.Name);
                }
            }
            return path;
        }

        /// <summary>
        /// 修改指定目录的名称
        /// </summary>
        /// <param name="oldDir"></param>
        /// <param name="newDir"></param>
        public static Boolean RenameDirectory(String oldDir, String newDir)
        {
            oldDir.CheckNotNullOrEmpty(nameof(oldDir));
            newDir.CheckNotNullOrEmpty(nameof(newDir));

            try
            {
                // The move happens only when the old folder exists and the new path is free.
                // Otherwise false is returned and nothing changes.
                if (IsExistDirectory(oldDir) && !IsExistDirectory(newDir))
                {
                    Directory.Move(oldDir, newDir);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取全部目录
        /// </summary>
        /// <param name="dir"></param>
        public static void GetAllDirectory(String dir, Dictionary<String, String> dictionary)
        {
            dir.CheckNotNullOrEmpty(nameof(dir));

            // A missing root is created, so listing it adds nothing and leaves an empty folder on
            // disk.
            if (!(IsExistDirectory(dir)))
            {
                Directory.CreateDirectory(dir);
            }
            DirectoryInfo[] directoryInfo = new DirectoryInfo(dir).GetDirectories();
            foreach (DirectoryInfo temp in directoryInfo)
            {
                // Entries are added in pre-order, with each parent before its descendants. The
                // caller supplies a non-null dictionary, and Add throws ArgumentException if it
                // already holds one of these paths.
                dictionary.Add(temp.FullName, temp.Name);
                GetAllDirectory(temp.FullName, dictionary);
            }
        }

        /// <summary>
        /// 获得目录下所有文件目录
        /// </summary>
        /// <param name="dir"></param>
        public static Dictionary<String, String> GetSubDirectoryInfo(String dir)
        {
            dir.CheckNotNullOrEmpty(nameof(dir));

            Dictionary<String, String> path = new Dictionary<String, String>();
            // Gives the same result as GetDirInfo, since iterating an empty array adds nothing.
            DirectoryInfo[] dirInfo = new DirectoryInfo(dir).GetDirectories();
            foreach (DirectoryInfo directory in dirInfo)
            {
                path.Add(directory.FullName, directory.Name);
            }
            return path;
        }

        /// <summary>
        /// 复制文件
        /// </summary>
        /// <param name="sourcePath">源目录</param>
        /// <param name="targetPath">复制到的目录</param>
        public static void CopyDirectory(String sourcePath, String targetPath)
        {
            sourcePath.CheckNotNullOrEmpty(nameof(sourcePath));
            targetPath.CheckNotNullOrEmpty(nameof(targetPath));

            // The target is removed before the source is checked, so an existing target is lost
            // even when the source is missing and the method returns at the next step.
            if (IsExistDirectory(targetPath))
                Directory.Delete(targetPath, true);

            if (!IsExistDirectory(sourcePath))
                return;

            try
            {
                DirectoryInfo dir = new DirectoryInfo(sourcePath);
                DirectoryInfo targetdir = new DirectoryInfo(targetPath);

                // Files at this level are copied before subfolders, the reverse of Copy. Each file
                // keeps its name under the target's full path.
                if (dir.Exists)
                {
                    if (!targetdir.Exists)
                    {
                        targetdir.Create();
                    }

                    //把文件考到目标目录
                    FileInfo[] files = dir.GetFiles();
                    for (int i = 0; i < files.Length; i++)
                    {
                        // Overwrite is true here, as in Copy, though the target was emptied above.
                        File.Copy(files[i].FullName, targetdir.FullName + @"\" + files[i].Name, true);
                    }

                    //递归复制文件夹
                    DirectoryInfo[] dirs = dir.GetDirectories();
                    for (int j = 0; j < dirs.Length; j++)
                    {
                        // Each recursive call deletes its own target first. That path does not
                        // exist yet, because only the parent was just created.
                        CopyDirectory(dirs[j].FullName, targetdir.FullName + @"\" + dirs[j].Name);
                    }
                }
            }
            catch (IOException ex)
            {
                // Only IOException is caught and rethrown here, and other exceptions propagate
                // unchanged.
                throw ex;
            }
        }
    }
}
