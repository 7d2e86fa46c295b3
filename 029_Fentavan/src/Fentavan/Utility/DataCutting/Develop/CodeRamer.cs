/*
 * Measures how much managed memory a delegate leaves reachable by forcing garbage collections
 * before and after running it, then prints the difference in bytes, KB and MB. Initialize raises
 * process and thread priority and then calls Ram with an empty name, which returns at once.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Fentavan.Utility.DataCutting.Develop
{
	public static class CodeRamer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Initialize()
		{
			Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.High;
			Thread.CurrentThread.Priority = ThreadPriority.Highest;
			// The empty name makes Ram return before measuring, so the empty delegate is never
			// invoked.
			Ram(string.Empty, delegate
			{
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Ram(string name, Action action)
		{
			// A null or empty name skips the whole measurement, and the action is not run.
			if (string.IsNullOrEmpty(name))
			{
				return;
			}
			ConsoleColor foregroundColor = Console.ForegroundColor;
			Console.ForegroundColor = ConsoleColor.Yellow;
			Console.WriteLine(name);
			GC.Collect();
			long beforeDATA = GC.GetTotalMemory(forceFullCollection: true);
			action();
			GC.Collect();
			GC.WaitForFullGCComplete();
			long totalMemory = GC.GetTotalMemory(forceFullCollection: true);
			Console.ForegroundColor = foregroundColor;
			// The difference can be negative if the action freed memory. Division truncates, so
			// 3,145,728 bytes prints 3072 KB and 3 MB, and 1,500 bytes prints 1 KB and 0 MB.
			long num2 = totalMemory - beforeDATA;
			Console.WriteLine("    " + num2.ToString() + " byte.");
			Console.WriteLine("    " + (num2 / 1024L).ToString() + " KB.");
			Console.WriteLine("    " + (num2 / 1024L / 1024L).ToString() + " MB.");
			Console.WriteLine();
		}
	}
}
