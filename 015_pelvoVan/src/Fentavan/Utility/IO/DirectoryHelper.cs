/*
 * Recursively copies, deletes, renames, creates and lists directories through System.IO, checking
 * each path argument with CheckNotNullOrEmpty before touching the disk. Copy and the two-argument
 * CopyDirectory walk the tree by calling themselves once per subfolder. Copy merges into an
 * existing target. CopyDirectory deletes the target first and overwrites files. Delete empties a
 * folder bottom-up, files first, and can keep the emptied root. The listing methods return
 * dictionaries keyed by a subfolder's full path with its short name as value. DeleteDirectory,
 * CreateDirectory and RenameDirectory rethrow any exception from the file system instead of
 * returning false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace Fentavan.Utility.IO
{
    /// <summary>
    /// ディレクトリの操作メソッドを提供する
    /// </summary>
    public static class DirectoryHelper
    {
        #region DirectoryHelper

        /// <summary>
        /// Copies the directory.
        /// </summary>
        /// <param name="sourcePath">The source path.</param>
        /// <param name="targetPath">The target path.</param>
        /// <param name="searchPatterns">The search patterns.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Copy(string sourcePath, string targetPath, string[] searchPatterns = null)
        {
            // Processes subfolders before this folder's files, each into a like-named folder under
            // targetPath; it throws DirectoryNotFoundException when the source is missing.
            sourcePath.CheckNotNullOrEmpty("sourcePath");
            targetPath.CheckNotNullOrEmpty("targetPath");

            if (!Directory.Exists(sourcePath))
            {
                throw new DirectoryNotFoundException("lack of the source path");
            }

            // An existing target is kept, so the copied files merge with whatever it already
            // holds.
            if (!Directory.Exists(targetPath))
            {
                Directory.CreateDirectory(targetPath);
            }

            var dirs = Directory.GetDirectories(sourcePath);

            if (dirs.Length > 0)
            {
                foreach (var dir in dirs)
                {
                    // The tail from the last backslash becomes the child target: for dir
                    // "C:\src\sub" the substring is "\sub", so with targetPath "D:\dst" the child
                    // goes to "D:\dst\sub"; patterns are passed as null, so subfolders copy all
                    // their files whatever was asked for here.
                    Copy(dir, targetPath + dir.Substring(dir.LastIndexOf(@"\", StringComparison.Ordinal)), null);
                }
            }

            if (searchPatterns != null && searchPatterns.Length > 0)
                {
                    foreach (var searchPattern in searchPatterns)
                    {
                        // This File.Copy overload has no overwrite flag, so a file of the same
                        // name already in the target makes it throw IOException.
                        var files = Directory.GetFiles(sourcePath, searchPattern);
                        if (files.Length > 0)
                        {
                            foreach (var file in files)
                            {
                                File.Copy(file, targetPath + file.Substring(file.LastIndexOf(@"\", StringComparison.Ordinal)));
                            }
                        }
                    }
                }
            else
            {
                    var files = Directory.GetFiles(sourcePath);
                    // An empty folder returns here with only its target directory created.
                    if (files.Length <= 0) return;
                    foreach (var file in files)
                    {
                        File.Copy(file, targetPath + file.Substring(file.LastIndexOf(@"\", StringComparison.Ordinal)));
                    }
            }

        }

        /// <summary>
        /// Deletes the specified directory.
        /// </summary>
        /// <param name="directory">The directory.</param>
        /// <param name="isDeleteRoot">if set to <c>true</c> [is delete root].</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Delete(string directory, bool isDeleteRoot = true)
        {
            // Returns false only when the directory does not exist; otherwise it returns true or
            // throws from a failed delete.
            directory.CheckNotNullOrEmpty("directory");

            var result = false;

            var target = new DirectoryInfo(directory);

            if (!target.Exists) return result;

            foreach (var file in target.GetFiles())
            {
                file.Delete();
            }

            foreach (var subDirectory in target.GetDirectories())
            {
                // The recursive call takes the default isDeleteRoot of true, so each subfolder is
                // removed itself, not just emptied.
                Delete(subDirectory.FullName);
            }

            // With isDeleteRoot false the root is left in place, empty, and true is still
            // returned.
            if (!isDeleteRoot) return result = true;

            // Resetting the attributes to Normal clears flags such as ReadOnly on the folder
            // itself; it is empty by now, so the non-recursive Delete is enough.
            target.Attributes = FileAttributes.Normal;
            target.Delete();
            result = true;

            return result;
        }

        /// <summary>
        /// Sets the attributes.
        /// </summary>
        /// <param name="directory">The directory.</param>
        /// <param name="attribute">The attribute.</param>
        /// <param name="isSet">if set to <c>true</c> [is set].</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAttributes(string directory, FileAttributes attribute, bool isSet)
        {
            directory.CheckNotNullOrEmpty("directory");

            var target = new DirectoryInfo(directory);

            if (!target.Exists)
            {
                throw new DirectoryNotFoundException("lack of the directory");
            }

            // The bit operations touch only the given flag: with attribute Hidden and isSet false,
            // a ReadOnly|Hidden folder ends up ReadOnly.
            if (isSet)
            {
                target.Attributes = target.Attributes | attribute;
            }
            else
            {
                target.Attributes = target.Attributes & ~attribute;
            }
        }
        #region 删除目录
        /// <summary>
        /// 删除目录.
        /// </summary>
        /// <param name="dir">目录路径.</param>
        /// <returns>返回是否删除成功.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteDirectory(string dir)
        {
            dir.CheckNotNullOrEmpty("dir");
            try
            {

                // A missing directory gives false. Any failure during the recursive
                // Directory.Delete is rethrown to the caller, not turned into false.
                if (IsExistDirectory(dir))
                {
                    Directory.Delete(dir, true);
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion.
        #region 判断目录是否存在
        /// <summary>
        /// 判断目录是否存在.
        /// </summary>
        /// <param name="dir">目录路径.</param>
        /// <returns>返回是否存在.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsExistDirectory(string dir)
        {
            dir.CheckNotNullOrEmpty("dir");
            return Directory.Exists(dir);
        }

        #endregion
        /// <summary>The files of the folder that match the patterns (FileHelper.GetAllFiles, called on the folder's path).</summary>
        public static List<string> GetAllFiles(this string dir, params string[] extensions)
        {
            return FileHelper.GetAllFiles(dir, extensions);
        }

        #region 创建目录
        /// <summary>
        /// 创建目录.
        /// </summary>
        /// <param name="dir">目录路径.</param>
        /// <returns>返回是否创建成功.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CreateDirectory(this string dir)
        {
            dir.CheckNotNullOrEmpty("dir");
            try
            {
                // Returns true both when the folder is created and when it already exists;
                // failures surface as exceptions, so false is never returned.
                if (!IsExistDirectory(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region 获取目录信息
        /// <summary>
        /// 获取指定目录信息.
        /// </summary>
        /// <param name="dir">目录路径.</param>
        /// <returns>返回子目录的完整路径和名称.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, string> GetDirInfo(string dir)
        {
            dir.CheckNotNullOrEmpty("dir");
            var dictionary = new Dictionary<string, string>();
            // Only direct children are listed, and a missing dir makes GetDirectories throw
            // DirectoryNotFoundException; no children yields an empty dictionary.
            var directories = new DirectoryInfo(dir).GetDirectories();
            if (directories.Length <= 0)
            {
                return dictionary;
            }
            foreach (var info in directories)
            {
                dictionary.Add(info.FullName, info.Name);
            }

            return dictionary;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RenameDirectory(string oldDir, string newDir)
        {
            oldDir.CheckNotNullOrEmpty("oldDir");
            newDir.CheckNotNullOrEmpty("newDir");
            try
            {
                // Moves only when the old path exists and the new one does not; either condition
                // failing returns false without touching the disk.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetAllDirectory(string dir, Dictionary<string, string> dictionary)
        {
            // Depth-first: each folder is added before its own subfolders, so the dictionary
            // collects the whole tree below dir; a missing dir is created and contributes nothing.
            dir.CheckNotNullOrEmpty("dir");
            if (!IsExistDirectory(dir))
            {
                Directory.CreateDirectory(dir);
            }
            var dirInfo = new DirectoryInfo(dir);
            var directories = dirInfo.GetDirectories();
            foreach (var info in directories)
            {
                // Dictionary.Add throws ArgumentException if the caller's dictionary already holds
                // that full path.
                dictionary.Add(info.FullName, info.Name);
                GetAllDirectory(info.FullName, dictionary);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, string> GetSubDirectoryInfo(string dir)
        {
            dir.CheckNotNullOrEmpty("dir");
            var dictionary = new Dictionary<string, string>();
            // Like GetDirInfo: direct children only, keyed by full path.
            var directories = new DirectoryInfo(dir).GetDirectories();
            foreach (var info in directories)
            {
                dictionary.Add(info.FullName, info.Name);

            }
            return dictionary;
        }

        #endregion


        /// <summary>
        /// Copies a folder with its files and subfolders into targetPath; an existing target is
        /// removed first only when isDeleteTargetPath is set, otherwise the copies join it.
        /// </summary>
        public static void CopyDirectory(string sourcePath, string targetPath, bool isDeleteTargetPath)
        {
            FileHelper.CopyDirectory(sourcePath, targetPath, isDeleteTargetPath);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CopyDirectory(string sourcePath, string targetPath)
        {
            // The target tree is always deleted first, even when the source is missing, in which
            // case nothing is left at targetPath.
            sourcePath.CheckNotNullOrEmpty("sourcePath");
            targetPath.CheckNotNullOrEmpty("targetPath");
            if (IsExistDirectory(targetPath))
            {
                Directory.Delete(targetPath, true);
            }

            if (IsExistDirectory(sourcePath))
            {
                try
                {
                    var sourceDirectoryInfo = new DirectoryInfo(sourcePath);
                    var targetDirectoryInfo = new DirectoryInfo(targetPath);
                    if (!sourceDirectoryInfo.Exists)
                    {
                        return;
                    }

                    if (!targetDirectoryInfo.Exists)
                    {
                        targetDirectoryInfo.Create();
                    }
                    var fileInfos = sourceDirectoryInfo.GetFiles();
                    for (var i = 0; i < fileInfos.Length; i++)
                    {
                        // Overwrite is true here, unlike Copy, though the target was just
                        // recreated empty.
                        File.Copy(
                            fileInfos[i].FullName, targetDirectoryInfo.FullName + @"\" + fileInfos[i].Name, true);
                    }

                    var directories = sourceDirectoryInfo.GetDirectories();
                    for (var j = 0; j < directories.Length; j++)
                    {
                        // Each recursive call deletes its own target before copying, so every
                        // subfolder is rebuilt from scratch.
                        CopyDirectory(directories[j].FullName, targetDirectoryInfo.FullName + @"\" + directories[j]);
                    }
                }
                catch (IOException e)
                {
                    throw e;
                }

            }
        }

        #endregion
    }
}
