/*
 * Appends text lines to daily log files under the application's base directory. Each public
 * Write...File method picks its own subfolder and creates it when missing. It names the file after
 * today's local date, prefixes the message with the current time and a separator, and hands it to
 * WriteFile. WriteFile takes one static lock shared by all instances, so writes within the process
 * never overlap.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Core.Logs
{
    public class LogFile : ILogFile, ITransientDependency
    {
        #region 私有静态字段
        /// <summary>
        /// Produces file names such as yyyy-MM-dd.txt, so a new file starts each local day.
        /// </summary>
        private const string ConstDate = "yyyy-MM-dd";
        private const string ConstDateTime = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Static so every LogFile instance, which is transient, shares one lock; the write lock
        /// makes each call exclusive.
        /// </summary>
        private static ReaderWriterLockSlim LogWriteLock = new ReaderWriterLockSlim();
        #endregion

        #region 写入文件

        /// <summary>
        /// 将日志写入文件
        /// </summary>
        /// <param name="logPath">日志文件保存绝对路径</param>
        /// <param name="msg">日志内容</param>
        /// <param name="encoding">字符编码</param>
        /// <param name="append">是否接同一文件写日志</param>
        public void WriteFile(string logPath, string msg, Encoding encoding, bool append = true)
        {
            // Null or empty messages return before the lock is taken, so no blank lines are
            // written.
            if(msg.IsNullOrEmpty())
            {
                return;
            }
            LogWriteLock.EnterWriteLock();
            try
            {
                // append true adds to an existing file; false replaces its contents with this
                // line. The writer creates the file but not its folder, which is why callers
                // create the directory first.
                using (var writer = new StreamWriter(logPath, append, encoding))
                {
                    writer.WriteLine(msg);
                    writer.Close();
                }
            }
            finally
            {
                // Releasing in finally means a failed write does not leave the lock held and block
                // every later writer.
                LogWriteLock.ExitWriteLock();
            }
    }

        #endregion
        #region 输出日志到文件
        /// <summary>
        /// Jobs输出日志到文件
        /// </summary>
        public void WriteJobsFile(string msg, bool append = true)
        {
            // Writes job messages to the Jobs folder; both the file name and the stamp use local
            // time.
            var logDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Jobs");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            var logPath = Path.Combine(logDir, DateTime.Now.ToString(ConstDate) + ".txt");
            // The line reads: prefix, the time as yyyy-MM-dd HH:mm:ss, a run of '=' characters,
            // then msg.
            WriteFile(logPath, $"异常时间:{DateTime.Now.ToString(ConstDateTime)}============{msg}", Encoding.UTF8, append);
        }

        /// <summary>
        /// Xml导入日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="append"></param>
        public void WriteImportLogsFile(string msg, bool append = true)
        {
            // Same daily-file pattern as WriteJobsFile, but under ImportLogs.
            var logDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ImportLogs");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            var logPath = Path.Combine(logDir, DateTime.Now.ToString(ConstDate) + ".txt");
            WriteFile(logPath, $"异常时间:{DateTime.Now.ToString(ConstDateTime)}============{msg}", Encoding.UTF8, append);
        }

        public void WriteFeedBackLogsFile(string msg, bool append = true)
        {
            // FeedBackLogs lines use the shorter 时间 prefix instead of 异常时间; the rest of the format
            // is unchanged.
            var logDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "FeedBackLogs");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            var logPath = Path.Combine(logDir, DateTime.Now.ToString(ConstDate) + ".txt");
            WriteFile(logPath, $"时间:{DateTime.Now.ToString(ConstDateTime)}============{msg}", Encoding.UTF8, append);
        }

        public void WritePackageLogsFile(string msg, bool append = true)
        {
            // PackageLogs keeps the 异常时间 prefix used by the job and import logs.
            var logDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PackageLogs");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            var logPath = Path.Combine(logDir, DateTime.Now.ToString(ConstDate) + ".txt");
            WriteFile(logPath, $"异常时间:{DateTime.Now.ToString(ConstDateTime)}============{msg}", Encoding.UTF8, append);
        }

        public void WriteDynamicProxysFile(string msg, bool append = true)
        {
            // DynamicProxys lines also carry the 异常时间 prefix.
            var logDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DynamicProxys");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            var logPath = Path.Combine(logDir, DateTime.Now.ToString(ConstDate) + ".txt");
            WriteFile(logPath, $"异常时间:{DateTime.Now.ToString(ConstDateTime)}============{msg}", Encoding.UTF8, append);
        }

        public void WriteCartonPackageLogsFile(string msg, bool append = true)
        {
            // CartonPackageLogs uses the 时间 prefix, like the feedback log.
            var logDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CartonPackageLogs");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            var logPath = Path.Combine(logDir, DateTime.Now.ToString(ConstDate) + ".txt");
            WriteFile(logPath, $"时间:{DateTime.Now.ToString(ConstDateTime)}============{msg}", Encoding.UTF8, append);
        }


        public void WriteMachineFeedBackLogsFile(string msg, bool append = true)
        {
            // MachineFeedBackLogs follows the same folder, daily-name and 时间 prefix pattern.
            var logDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "MachineFeedBackLogs");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            var logPath = Path.Combine(logDir, DateTime.Now.ToString(ConstDate) + ".txt");
            WriteFile(logPath, $"时间:{DateTime.Now.ToString(ConstDateTime)}============{msg}", Encoding.UTF8, append);
        }

        public void WriteOpEngineLogsFile(string msg, bool append = true)
        {
            // OpEngineLogs entries go to today's file in that folder with the 时间 prefix.
            var logDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "OpEngineLogs");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            var logPath = Path.Combine(logDir, DateTime.Now.ToString(ConstDate) + ".txt");
            WriteFile(logPath, $"时间:{DateTime.Now.ToString(ConstDateTime)}============{msg}", Encoding.UTF8, append);
        }

        public void WriteCSVDistributionLogsFile(string msg, bool append = true)
        {
            // CSVDistributionLogs shares the 时间 prefix format.
            var logDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CSVDistributionLogs");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            var logPath = Path.Combine(logDir, DateTime.Now.ToString(ConstDate) + ".txt");
            WriteFile(logPath, $"时间:{DateTime.Now.ToString(ConstDateTime)}============{msg}", Encoding.UTF8, append);
        }

        public void WriteStandPackageLogsFile(string msg, bool append = true)
        {
            // StandPackageLogs writes through the same shared lock as every other folder.
            var logDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "StandPackageLogs");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            var logPath = Path.Combine(logDir, DateTime.Now.ToString(ConstDate) + ".txt");
            WriteFile(logPath, $"时间:{DateTime.Now.ToString(ConstDateTime)}============{msg}", Encoding.UTF8, append);
        }

        public void WriteSerialPortLogsFile(string msg, bool append = true)
        {
            // SerialPortLogs uses the 时间 prefix and appends by default.
            var logDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SerialPortLogs");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            var logPath = Path.Combine(logDir, DateTime.Now.ToString(ConstDate) + ".txt");
            WriteFile(logPath, $"时间:{DateTime.Now.ToString(ConstDateTime)}============{msg}", Encoding.UTF8, append);
        }

        public void WriteFileTransferServiceLogsFile(string msg, bool append = true)
        {
            // FileTransferServiceLogs is the last category; passing append false overwrites
            // today's file for that folder.
            var logDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "FileTransferServiceLogs");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            var logPath = Path.Combine(logDir, DateTime.Now.ToString(ConstDate) + ".txt");
            WriteFile(logPath, $"时间:{DateTime.Now.ToString(ConstDateTime)}============{msg}", Encoding.UTF8, append);
        }

        #endregion
    }
}
