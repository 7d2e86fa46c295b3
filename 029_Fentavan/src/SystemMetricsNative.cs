/*
 * Imports user32 GetSystemMetrics, which returns the system metric chosen by its index.
 */
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class SystemMetricsNative
{
	[DllImport("user32.dll")]
	public static extern int GetSystemMetrics(int int_0);
}
