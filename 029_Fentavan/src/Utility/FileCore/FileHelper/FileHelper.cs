/*
 * File-system helpers for listing, searching and deleting files, copying matched numbered files,
 * reading raw bytes, deep-copying objects through XML and converting images to 32-bit bitmaps. The
 * methods do not depend on one another apart from GetFiles and DeleteFolder, which call themselves
 * to walk subdirectories. copyFiles reads naming parts from PaperTextValue.CodeValue and
 * DataPool.ConfigData.DeviceConfig, so those values must be loaded before it runs.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime;
using System.Xml.Serialization;
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Utility.FileCore.FileHelper
{
    /// <summary>
    /// 作用:文件处理
    /// </summary>
    public static class FileHelper
    {
        private const string CodeFileMark = "";

        /// <summary>
        /// 列出文件夹下的所有文件
        /// </summary>
        /// <param name="folderPath">将要获得实体的基础文件夹的物理路径</param>
        /// <param name="fileStyle">获得实体的类型:传入“*.*”表示默认,筛选可以填写特定类型[如:*.txt 或 *.cs]</param>
        public static string[] GetFolderFiles(string folderPath, string fileStyle)
        {
            // Only the top folder is searched; use GetFiles for subfolders.
            return Directory.GetFiles(folderPath, fileStyle);
        }

        /// <summary>
        /// 在指定目录及子目录下查找文件
        /// </summary>
        /// <param name="directory">要从中检索文件的目录</param>
        /// <param name="pattern">检索字符串</param>
        /// <param name="fileList">返回的列表</param>
        public static void GetFiles(DirectoryInfo directory, string pattern, ref List<FileInfo> fileList)
        {
            // A missing directory adds nothing and raises no error.
            if (directory.Exists)
            {
                // 在指定目录及子目录下查找文件,在list中列出文件名
                if (pattern.Trim() != string.Empty)
                {
                    try
                    {
                        // Errors listing this folder's files are only printed, so the walk still
                        // goes on into its subfolders.
                        FileInfo[] files = directory.GetFiles(pattern);
                        for (int i = 0; i < files.Length; i++)
                        {
                            fileList.Add(files[i]);
                        }
                    }
                    catch (Exception E)
                    {
                        Console.WriteLine(E.ToString());
                    }

                    //再对子文件进行搜索
                    DirectoryInfo[] dirArr = directory.GetDirectories();
                    for (int i = 0; i < dirArr.Length; i++)
                    {
                        // Depth-first: a folder's own files are added before those of its
                        // subfolders, all into the same caller-supplied list, which must not be
                        // null.
                        FileHelper.GetFiles(dirArr[i], pattern, ref fileList);
                    }
                }
            }
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="dir">文件路径</param>
        public static void DeleteFolder(string dir)
        {
            //删除这个目录下的所有子目录和文件
            foreach (string d in Directory.GetFileSystemEntries(dir))
            {
                //判断d是否存在,存在则删除
                if (File.Exists(d))
                {
                    //表示如果是文件,就删除文件
                    try
                    {
                        FileInfo fileInfo = new FileInfo(d);

                        //解除文件只读属性 取得文件属性
                        System.IO.FileAttributes attributes = fileInfo.Attributes;
                        // Clearing read-only first lets File.Delete succeed on files marked
                        // read-only.
                        if (attributes.ToString().IndexOf("ReadOnly") != -1)
                        {
                            //解除只读属性
                            fileInfo.Attributes = System.IO.FileAttributes.Normal;
                        }

                        // A file that cannot be deleted is skipped silently and the loop goes on.
                        File.Delete(d);
                    }
                    catch
                    {
                    }
                }
                else//否则便是目录
                {
                    try
                    {
                        DirectoryInfo subDirectory = new DirectoryInfo(d);

                        //递归调用方法DeleteFolder,方法实现将一个文件夹下的所有子文件夹和文件删除
                        if (subDirectory.GetFileSystemInfos().Length != 0)
                        {
                            // Only the contents of dir are removed; dir itself stays, while each
                            // subfolder is emptied by recursion and then deleted.
                            FileHelper.DeleteFolder(subDirectory.FullName);
                        }
                        // Directory.Delete without the recursive flag needs an empty folder, which
                        // the recursion above provides; failures are ignored.
                        Directory.Delete(d);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 深拷贝对象
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static T DeepCopy<T>(T obj)
        {
            object retval;
            // XmlSerializer copies only public readable and writable members, so other state is
            // not carried into the copy, and T must be a type XmlSerializer accepts.
            using (MemoryStream ms = new MemoryStream())
            {
                XmlSerializer xml = new XmlSerializer(typeof(T));
                xml.Serialize(ms, obj);
                // The stream must be rewound after writing, or Deserialize would start reading at
                // the end.
                ms.Seek(0, SeekOrigin.Begin);
                retval = xml.Deserialize(ms);
                ms.Close();
            }
            return (T)retval;
        }

        /// <summary>
        /// Copies from srcFolder into destFolder the front or back file whose number matches the
        /// number in NcFileName, renaming it to NcFileName plus the side's place text and suffix.
        /// </summary>
        public static void copyFiles(string srcFolder, string destFolder, string NcFileName, string CutName, string CompareIndex)
        {
            DirectoryInfo dir = new DirectoryInfo(srcFolder);

            FileInfo[] fileInfo = dir.GetFiles();
            //0000_1_2.9.7
            string index = NcFileName.Split('_')[0].ToString();
            foreach (FileInfo f in fileInfo)//遍历文件

            {
                // CutName.Length characters are removed from the start of each name before
                // matching, so names shorter than CutName throw.
                string str = f.Name.Remove(0, CutName.Length);
                string _index = "";

                //正面
                if (str.Contains(CodeFileMark) && str.Contains(PaperTextValue.CodeValue.FrontCodePlace + DataPool.ConfigData.DeviceConfig.CNCSuffix))
                {
                    // The second token after splitting on '_' or 'Z' is read as a number: for a
                    // cut name "A_7Z…" the token is "7", which becomes "07" and matches only an
                    // NcFileName starting with "07_"; a non-numeric token throws FormatException
                    // and ends the whole copy.
                    int fileIndex = Convert.ToInt32(str.Split('_', 'Z')[1].ToString());
                    _index = fileIndex.ToString("00");
                    if (index == _index)
                    {
                        string NameTempFront = $"{NcFileName}{PaperTextValue.CodeValue.FrontCodePlace }{DataPool.ConfigData.DeviceConfig.CNCSuffix}";
                        // An existing file at the destination is left unchanged rather than
                        // overwritten.
                        if (!File.Exists(Path.Combine(destFolder, NameTempFront)))
                        {
                            f.CopyTo(Path.Combine(destFolder, NameTempFront)); continue;
                        }
                    }
                }
                //反面
                else if (str.Contains(CodeFileMark) && str.Contains(PaperTextValue.CodeValue.BackCodePlace + DataPool.ConfigData.DeviceConfig.BackCNCSuffix))
                {
                    // Back files are read the same way but split on '_' or 'F'.
                    int fileIndex = Convert.ToInt32(str.Split('_', 'F')[1].ToString());
                    _index = fileIndex.ToString("00");
                    if (index == _index)
                    {
                        string NameTmeBack = $"{NcFileName}{PaperTextValue.CodeValue.BackCodePlace}{DataPool.ConfigData.DeviceConfig.BackCNCSuffix}";
                        if (!File.Exists(Path.Combine(destFolder, NameTmeBack)))
                        {
                            f.CopyTo(Path.Combine(destFolder, NameTmeBack));
                        }

                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// 获得图片字节数组
        /// </summary>
        /// <param name="imgPath"></param>
        /// <returns></returns>
        public static byte[] GetImagByte(string imgPath)
        {
            ///读字节文件把图片读成二进制数值格式
            if (!string.IsNullOrEmpty(imgPath))
            {
                // FileShare.Read lets other readers keep the file open while it is read.
                FileStream fs = new FileStream(imgPath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] byData = new byte[fs.Length];
                fs.Read(byData, 0, byData.Length);
                fs.Close();
                return byData;
            }
            // A null or empty path gives null instead of throwing.
            return null;
        }

        /// <summary>
        /// 读取文件 失败
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static byte[] ReadFile(string fileName)
        {
            FileStream pFileStream = null;
            while (true)
            {
                // OpenOrCreate creates an empty file when none exists, so a missing file yields an
                // empty array.
                pFileStream = new FileStream(fileName, FileMode.OpenOrCreate);//无法访问文件，因为它正由另一个程序使用

                if (pFileStream != null) { break; }
            }

            byte[] pReadByte = new byte[pFileStream.Length];
            try
            {
                pFileStream.Read(pReadByte, 0, pReadByte.Length);
                pFileStream.Seek(0, SeekOrigin.Begin);
                return pReadByte;
            }
            catch
            {
                // If reading fails, the buffer is returned as filled so far, with unread bytes
                // left as zero.
                return pReadByte;
            }
            finally
            {
                if (pFileStream != null)
                {
                    pFileStream.Close();
                }
            }

          
        }


        /// <summary>
        /// Png转换Bmp 失败
        /// </summary>
        /// <param name="pngPath"></param>
        /// <returns></returns>
        public static Bitmap ConvertFromPngToBmp(string pngPath)
        {
            //位图优化下载
            while (true)
            {
                //无法访问文件，因为它正由另一个程序使用
                var image = Image.FromFile(pngPath);

                if (image != null)
                {
                    // Format32bppRgb has no alpha channel, so transparency in the source is not
                    // kept in the result.
                    var bmp = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppRgb);

                    using (var g = Graphics.FromImage(bmp))
                    {
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        g.DrawImage(image, 0, 0);
                    }
                    // Disposing the source image releases the file lock; the caller owns the
                    // returned bitmap and must dispose it.
                    image.Dispose();
                    return bmp;
                }
            }
        }

    }
}
