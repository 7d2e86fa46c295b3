/*
 * Finds or ends running processes by name, comparing each process name with the given names after
 * lowercasing both. The array KillProcess overload hands each name to the single-name overload,
 * which enumerates all processes again for every name. Both CheckProcess overloads return true at
 * the first match.
 */
using Fentavan.Utility.DataCutting.Extensions;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Fentavan.Utility.DataCutting.Diagnostics
{
	public class ProcessHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void KillProcess(string[] processName)
		{
			string[] array = processName;
			for (int i = 0; i < array.Length; i++)
			{
				string processName2 = array[i];
				KillProcess(processName2);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CheckProcess(string processName)
		{
			Process[] processes = Process.GetProcesses();
			for (int num = 0; num < processes.Length; num++)
			{
				// ProcessName has no file extension, so a caller passes "notepad" rather than
				// "notepad.exe".
				if (processes[num].ProcessName.ToLower() == processName.ToLower())
				{
					return true;
				}
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CheckProcess(string[] processName)
		{
			Process[] processes = Process.GetProcesses();
			for (int i = 0; i < processes.Length; i++)
			{
				Process process = processes[i];
				string[] names = processName;
				for (int j = 0; j < names.Length; j++)
				{
					string b = names[j];
					if (process.ProcessName.ToLower() == b.ToLower())
					{
						return true;
					}
				}
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void KillProcess(string processName)
		{
			Process[] processes = Process.GetProcesses();
			for (int num = 0; num < processes.Length; num++)
			{
				Process process = processes[num];
				// Every matching process is ended, not only the first one.
				if (!(process.ProcessName.ToLower() == processName.ToLower()))
				{
					continue;
				}
				try
				{
					// Kill forces termination even if the close request is ignored. WaitForExit
					// then blocks until the process ends, and Close releases the handle.
					process.CloseMainWindow();
					process.Kill();
					process.WaitForExit();
					process.Close();
				}
				catch (Exception ex2)
				{
					// The first failure stops the loop, so later matching processes keep running.
					throw new Exception("Kill EXE Filed: {0}.".FormatWith(ex2.FormatMessage(false)));
				}
			}
		}
	}
}
