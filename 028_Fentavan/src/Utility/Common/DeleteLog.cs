/*
 * Runs a background loop that deletes files in the configured log folder whose names carry a date
 * older than the retention interval, then sleeps four hours before scanning again. Callers set
 * logPath and Interval, then call Start. The static thread field stops a second Start from
 * spawning another loop, and Stop aborts the loop.
 */
using System;
using System.IO;
using System.Threading;

namespace Utility.Common
{
    public class DeleteLog
    {
        /// <summary>
        /// 保存log的天数
        /// </summary>
        public static int Interval = 7;
        /// <summary>
        /// 存放Log日志的路径，不含文件名
        /// </summary>
        public static string logPath = "";
        private static Thread threadDelete;
        public static void Start()
        {
            if (null == threadDelete)
            {
                // The thread is not marked as a background thread, so while it runs it can keep
                // the process alive until Stop is called.
                threadDelete = new Thread(DoDeleteLog);
                threadDelete.Start();
            }
        }
        public static void Stop()
        {
            try
            {
                if (null != threadDelete)
                {
                    // Exceptions from Abort are swallowed, and threadDelete is not cleared, so a
                    // later Start will not create a new thread.
                    threadDelete.Abort();
                }
            }
            catch
            {
            }
        }
        public static void DoDeleteLog()
        {
            while (true)
            {
                // With an empty logPath the scan is skipped but the loop still sleeps, so a path
                // set later is picked up on the next cycle.
                if (logPath != "")
                {
                    string[] fileNames;
                    try
                    {
                        fileNames = Directory.GetFiles(logPath);
                    }
                    catch (Exception)
                    {
                        fileNames = new string[0];
                    }
                    for (int i = 0; i < fileNames.Length; i++)
                    {
                        string strLog = fileNames[i];
                        FileInfo fi = new FileInfo(strLog);
                        // The name is lowercased and every "log" removed, so a name like
                        // LogYYYYMMDD.txt reduces to YYYYMMDD once ".txt" is stripped and the
                        // result trimmed.
                        string strTime = fi.Name.ToLower().Replace("log", "");
                        strTime = strTime.Replace("Log.txt", "");
                        strTime = strTime.Replace("log.txt", "");
                        strTime = strTime.Replace(".txt", "");
                        strTime = strTime.Trim();
                        // Names shorter than eight characters after stripping are skipped.
                        // Otherwise only the first eight characters are read, as year, month and
                        // day.
                        if (strTime.Length < 8)
                        {
                            continue;
                        }
                        strTime = strTime.Substring(0, 4) + "-" + strTime.Substring(4, 2) + "-" + strTime.Substring(6, 2);
                        DateTime t;
                        // Files whose first eight characters do not parse as a date are left
                        // alone.
                        if (!DateTime.TryParse(strTime, out t))
                        {
                            continue;
                        }
                        DateTime now = DateTime.Now;
                        // Today's date at midnight minus the file date gives whole days. With
                        // Interval 7, a file dated eight days back is deleted and one dated seven
                        // days back is kept.
                        TimeSpan ts = DateTime.Parse(now.ToString("yyyy-MM-dd")) - t;
                        if (ts.TotalDays > Interval)
                        {
                            try
                            {
                                // A failed delete is ignored, and the file is tried again on the
                                // next cycle.
                                File.Delete(strLog);// Remove file
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                //每4小时启动一次删除
                Thread.Sleep(4 * 3600 * 1000);
            }
        }
    }
}
