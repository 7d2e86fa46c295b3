/*
 * Appends timestamped messages to a text file per day under the application folder, creating that
 * folder on first use.
 */
using System;
using System.IO;
using System.Text;
using Volo.Abp;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public class LogHelper
    {
        /// <summary>
        /// 文件存储ConstDate
        /// </summary>
        private const string ConstDate = "yyyy-MM-dd";
        /// <summary>
        /// 文件存储日期
        /// </summary>
        private const string ConstDateTime = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// 生成升级记录文件
        /// </summary>
        /// <param name="msg"></param>
        public static void WriteUpgradeFileLogsFile(string msg, bool append = true)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpgradeFileLogsFile");
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            // The file is named after the current day (yyyy-MM-dd.txt), and each line holds 时间:,
            // the time to the second, a run of '=' signs, then the message; passing append as
            // false overwrites that day's file instead.
            WriteLogsFile(Path.Combine(folder, DateTime.Now.ToString(ConstDate) + ".txt"), string.Format("时间:{0}============{1}", DateTime.Now.ToString(ConstDateTime), msg), Encoding.UTF8, append);
        }
        /// <summary>
        /// 文件写入器
        /// </summary>
        /// <param name="logPath">文件名</param>
        /// <param name="msg">写入的信息</param>
        /// <param name="encoding">编码格式</param>
        private static void WriteLogsFile(string logPath, string msg, Encoding encoding, bool append = true)
        {
            // Empty text is skipped entirely, so neither a blank line nor a new file is produced.
            if (msg.IsNullOrEmpty())
            {
                return;
            }
            // The writer is opened and disposed for each message, so no file handle stays open
            // between writes.
            using (StreamWriter sw = new StreamWriter(logPath, append, encoding))
            {
                sw.WriteLine(msg);
                sw.Close();
            }
        }
    }
}
