/*
 * Finds running processes by comparing names case-insensitively against the full process list,
 * then either reports whether any match or ends every match. The array overload of KillProcess
 * passes each name to the single-name overload, so the process list is read again for each name.
 * Both sides are lowered before comparing, so "NOTEPAD" matches a process named "notepad".
 */
using Fentavan.Utility.Extensions;
using System;
using System.Diagnostics;

namespace Fentavan.Utility.Diagnostics
{
    /// <summary>
    /// 进程帮助类
    /// </summary>
    public class ProcessHelper
    {
        /// <summary>
        /// 杀死进入
        /// </summary>
        /// <param name="processName">进程名称</param>
        public static void KillProcess(string[] processName)
        {
            // Names are handled in array order. An exception raised for one name stops the loop,
            // so later names are never processed.
            foreach (string n in processName)
            {
                KillProcess(n);
            }
        }

        /// <summary>
        /// 检查进程是否存在
        /// </summary>
        /// <param name="processName"></param>
        /// <returns></returns>
        public static bool CheckProcess(string processName)
        {
            Process[] processes = Process.GetProcesses();
            foreach (Process p in processes)
            {
                // ProcessName carries no file extension, so a search name such as "notepad.exe"
                // never matches.
                if (p.ProcessName.ToLower() == processName.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 检查进程是否存在
        /// </summary>
        /// <param name="processName"></param>
        /// <returns></returns>
        public static bool CheckProcess(string[] processName)
        {
            Process[] processes = Process.GetProcesses();
            foreach (Process p in processes)
            {
                // Returns true on the first process that matches any name. An empty name array, or
                // no match at all, gives false.
                foreach (string n in processName)
                {
                    if (p.ProcessName.ToLower() == n.ToLower())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 杀死进入
        /// </summary>
        /// <param name="processName">进程名称</param>
        public static void KillProcess(string processName)
        {
            Process[] processes = Process.GetProcesses();
            foreach (Process p in processes)
            {
                if (p.ProcessName.ToLower() == processName.ToLower())
                {
                    try
                    {
                        // CloseMainWindow asks the process to close first, and Kill then forces
                        // it. WaitForExit blocks until the process has ended, and Close releases
                        // the handle.
                        p.CloseMainWindow();
                        p.Kill();
                        p.WaitForExit();
                        p.Close();
                    }
                    catch (Exception ex)
                    {
                        // A failure at any step is rethrown with the inner message attached. It
                        // also stops the loop, so any processes still to be checked are left
                        // running.
                        throw new Exception("ExcelFile.SaveAndClose方法Kill可能没有关闭的excel进程出错，{0}".FormatWith(ex.FormatMessage(false)));
                    }
                }
            }
        }
    }
}
