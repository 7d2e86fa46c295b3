/*
 * Imports from user32 that read the window holding keyboard focus and move focus to a given window
 * handle.
 */
using System;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class FocusNative
{
	[DllImport("user32.dll")]
	public static extern IntPtr GetFocus();

	[DllImport("user32.dll")]
	public static extern IntPtr SetFocus(IntPtr intptr_0);
}
