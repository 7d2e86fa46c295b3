/*
 * Deletes a directory tree bottom-up: it clears each file's attributes and deletes the file,
 * recurses into each subfolder, and removes each emptied folder last.
 */
using System.IO;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    public partial class CutRiteHelper
    {
        /// <summary>
        /// 递归删除文件夹目录及文件
        /// </summary>
        /// <param name="target_dir"></param>
        public static void DeleteDirectory(string target_dir)
        {
            string[] files = Directory.GetFiles(target_dir);
            string[] dirs = Directory.GetDirectories(target_dir);
            foreach (string file in files)
            {
                // File.Delete throws on a read-only file, so its attributes are reset to Normal
                // first.
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }
            foreach (string dir in dirs)
            {
                DeleteDirectory(dir);
            }
            // The non-recursive delete needs an empty folder, which the two loops above ensure.
            Directory.Delete(target_dir, false);
        }
    }
}
