/*
 * Times a delegate run a given number of times. It prints wall-clock milliseconds, CPU cycles
 * charged to the current thread, and how many collections each GC generation ran meanwhile.
 * GetCurrentThreadCycles reads the thread's cycle count through NativeTiming.Counter. Initialize
 * raises priorities and then calls Time with an empty name, which returns without running
 * anything.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Fentavan.Utility.DataCutting.Develop
{
	public static class CodeTimer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static ulong GetCurrentThreadCycles()
		{
			ulong CycleCount = 0ul;
			NativeTiming.Counter.QueryThreadCycleTime(NativeTiming.Counter.GetCurrentThread(), ref CycleCount);
			return CycleCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Initialize()
		{
			Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.High;
			Thread.CurrentThread.Priority = ThreadPriority.Highest;
			Time(string.Empty, 1, delegate
			{
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Time(string name, int iteration, Action action)
		{
			if (string.IsNullOrEmpty(name))
			{
				return;
			}
			ConsoleColor foregroundColor = Console.ForegroundColor;
			Console.ForegroundColor = ConsoleColor.Yellow;
			Console.WriteLine(name);
			// A forced full collection clears earlier garbage, so it is less likely to be
			// collected inside the timed loop.
			GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
			// Index i holds the collection count of generation i before the loop, and it is
			// subtracted from the count after the loop.
			int[] num3 = new int[GC.MaxGeneration + 1];
			for (int i = 0; i <= GC.MaxGeneration; i++)
			{
				num3[i] = GC.CollectionCount(i);
			}
			Stopwatch stopwatch = new Stopwatch();
			stopwatch.Start();
			// The cycle reading is taken after the stopwatch starts and before it stops, so both
			// measurements bracket only the loop.
			ulong cT = GetCurrentThreadCycles();
			// With zero or a negative iteration count the loop does not run, and only measuring
			// overhead is reported.
			for (int k = 0; k < iteration; k++)
			{
				action();
			}
			ulong cycles = GetCurrentThreadCycles() - cT;
			stopwatch.Stop();
			Console.ForegroundColor = foregroundColor;
			double num4 = stopwatch.Elapsed.TotalMilliseconds;
			Console.WriteLine("Time Elapsed: " + num4.ToString() + "ms");
			// The "#,#" format groups digits and prints an empty string for zero.
			Console.WriteLine("  CycleCount: " + cycles.ToString("#,#"));
			for (int j = 0; j <= GC.MaxGeneration; j++)
			{
				int num2 = GC.CollectionCount(j) - num3[j];
				Console.WriteLine("    GC.CollectionCount(" + j.ToString() + "):" + num2.ToString());
			}
			Console.WriteLine();
		}
	}
}
