/*
 * Exposes two kernel32 calls that let managed code read the calling thread's CPU cycle count on
 * Windows.
 */
using System;
using System.Runtime.InteropServices;

namespace Fentavan.Utility.DataCutting.Develop
{
    /// <summary>Windows thread cycle counter (kernel32) for CodeTimer.</summary>
    internal static class NativeTiming
    {
        internal static class Counter
        {
            /// <summary>
            /// Returns false when the query fails, and cycleTime should then be ignored.
            /// </summary>
            [DllImport("kernel32.dll")]
            [return: MarshalAs(UnmanagedType.Bool)]
            internal static extern bool QueryThreadCycleTime(IntPtr threadHandle, ref ulong cycleTime);

            /// <summary>
            /// Gives a pseudo-handle for the calling thread, usable as threadHandle above.
            /// </summary>
            [DllImport("kernel32.dll")]
            internal static extern IntPtr GetCurrentThread();
        }
    }
}
