/*
 * Forces a garbage collection and finalizer run, then asks Windows to trim working sets.
 * ClearMemory does this for every process it can open, and FlushMemory does it only for the
 * current process on NT platforms.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Utility.OperateMemory
{
    public class MemoryCommy
    {
        [DllImport("psapi.dll")]
        private static extern int EmptyWorkingSet(IntPtr hwProc);

        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr pProcess,
int dwMinimumWorkingSetSize, int dwMaximumWorkingSetSize);
        public MemoryCommy()
        {

        }

        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Process[] processes = Process.GetProcesses();
            for (int i = 0; i < processes.Length; i++)
                try
                {
                    // Reading Handle or trimming can throw for processes this one may not open;
                    // the empty catch skips them so the loop still reaches the rest.
                    EmptyWorkingSet(processes[i].Handle);
                }
                catch { }
        }
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both sizes asks Windows to remove as many pages as it can from
                // the working set.
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
    }
}
