/*
 * user32 SendMessage overloads that differ only in how the last three arguments are marshalled: as
 * integers, handles, strings or byte arrays, plus one unsigned variant that returns int.
 * SetLastError lets a caller read the Win32 error through Marshal.GetLastWin32Error right after a
 * call. The caller picks the overload whose types match what the message expects.
 */
using System;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class MessageNative
{
	[DllImport("user32.dll", SetLastError = true)]
	public static extern IntPtr SendMessage(IntPtr intptr_0, int int_0, int int_1, int int_2);

	[DllImport("user32.dll", SetLastError = true)]
	public static extern IntPtr SendMessage(IntPtr intptr_0, int int_0, IntPtr intptr_1, int int_1);

	[DllImport("user32.dll", SetLastError = true)]
	public static extern int SendMessage(IntPtr intptr_0, uint uint_0, uint uint_1, uint uint_2);

	[DllImport("user32.dll", SetLastError = true)]
	public static extern IntPtr SendMessage(IntPtr intptr_0, int int_0, int int_1, IntPtr intptr_1);

	/// <summary>
	/// No CharSet is given, so the string is marshalled as ANSI and the ANSI entry point is used.
	/// </summary>
	[DllImport("user32.dll", SetLastError = true)]
	public static extern IntPtr SendMessage(IntPtr intptr_0, int int_0, int int_1, string string_0);

	[DllImport("user32.dll", SetLastError = true)]
	public static extern IntPtr SendMessage(IntPtr intptr_0, int int_0, IntPtr intptr_1, string string_0);

	[DllImport("user32.dll", SetLastError = true)]
	public static extern IntPtr SendMessage(IntPtr intptr_0, int int_0, int int_1, byte[] byte_0);

	[DllImport("user32.dll", SetLastError = true)]
	public static extern IntPtr SendMessage(IntPtr intptr_0, int int_0, IntPtr intptr_1, byte[] byte_0);
}
