/*
 * Imports from kernel32 that allocate a local memory block from flags and a byte size, and free it
 * by its handle. Each block from LocalAlloc needs a matching LocalFree.
 */
using System;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class LocalMemoryNative
{
	[DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
	public static extern IntPtr LocalAlloc(int int_0, int int_1);

	[DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
	public static extern IntPtr LocalFree(IntPtr intptr_0);
}
