/*
 * Reads a registry value as a string through Win32 advapi32 calls, opening the subkey under the
 * local machine root (smethod_1) or the current user root (smethod_2) and returning an empty
 * string whenever the key or value can't be read.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Fentavan.DataCutting
{
	[ComVisible(false)]
	public sealed class RegistryReader
	{
		/// <summary>
		/// ORed into the access mask so the 64-bit registry view is opened even from a 32-bit
		/// process.
		/// </summary>
		private const int KeyWow64_64Key = 0x100;

		private static readonly UIntPtr CurrentUserKey = (UIntPtr)0x80000001u;

		private static readonly UIntPtr LocalMachineKey = (UIntPtr)0x80000002u;

		private static int keyReadAccess = 0x20019;

		[DllImport("advapi32.dll", EntryPoint = "RegOpenKeyEx", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern int RegOpenKeyEx(UIntPtr rootKey, string subKey, uint options, int desiredAccess, out UIntPtr keyHandle);

		[DllImport("advapi32.dll", EntryPoint = "RegCloseKey", SetLastError = true)]
		private static extern int RegCloseKey(UIntPtr keyHandle);

		[DllImport("advapi32.dll", EntryPoint = "RegQueryValueExW", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern int RegQueryValueEx(UIntPtr keyHandle, string valueName, IntPtr reserved, out uint valueType, StringBuilder data, ref uint dataSize);

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string ReadRegistryValue(UIntPtr rootKey, string subKey, string valueName)
		{
			StringBuilder stringBuilder = new StringBuilder(1024);
			string result = string.Empty;
			// A nonzero status means the key could not be opened; no handle exists then, so the
			// method returns before any close.
			if (RegOpenKeyEx(rootKey, subKey, 0u, keyReadAccess | KeyWow64_64Key, out var keyHandle) != 0)
			{
				return result;
			}
			// dataSize is passed by ref: the call reads it as the buffer size in bytes and writes
			// back the size of the data it returned.
			uint dataSize = 1024u;
			if (RegQueryValueEx(keyHandle, valueName, IntPtr.Zero, out var _, stringBuilder, ref dataSize) == 0)
			{
				// Any nonzero query status, such as a value larger than the buffer, leaves result
				// empty.
				result = stringBuilder.ToString();
			}
			// The handle is closed whether or not the query succeeded.
			RegCloseKey(keyHandle);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string smethod_1(string string_0, string string_1)
		{
			return ReadRegistryValue(LocalMachineKey, string_0, string_1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string smethod_2(string string_0, string string_1)
		{
			return ReadRegistryValue(CurrentUserKey, string_0, string_1);
		}
	}
}
