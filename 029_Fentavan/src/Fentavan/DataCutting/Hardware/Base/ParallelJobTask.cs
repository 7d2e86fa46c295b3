using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting.Hardware.Base
{
	/// <summary>
	/// base class to perform multiple tasks and to measure performance
	/// </summary>
	[ComVisible(false)]
	public abstract class ParallelJobTask : JobTask
	{
		protected List<JobCopyTask> tasks;

		protected abstract void CreateTasks();

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StartTasks(int start, int end)
		{
			for (int i = start; i < end; i++)
			{
				tasks[i].StartThread();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void WaitForTasks(int start, int end)
		{
			// Busy-waits, polling every task in the group until all report done.
			bool done = false;
			while (!done)
			{
				done = true;
				for (int i = start; i < end; i++)
				{
					if (!tasks[i].IsFinished())
					{
						done = false;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RunTasks()
		{
			int start = 0;
			while (start < tasks.Count)
			{
				// Groups hold at most processorCount tasks; with 10 tasks and 4 processors they run as 4, 4
				// and 2.
				int count = Math.Min(tasks.Count - start, processorCount);
				StartTasks(start, start + count);
				WaitForTasks(start, start + count);
				start += count;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CollectResults()
		{
			for (int i = 0; i < tasks.Count; i++)
			{
				BarPlanJob fentavanGClass = tasks[i].GetOutput();
				// Only results passing IsBetterThan against job's values are merged into it.
				if (fentavanGClass.IsBetterThan(job.GetBinCount(), job.GetFreeCount(), job.GetUtilization()))
				{
					job.CopyJobFrom(fentavanGClass);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Execute()
		{
			// Tasks must be built by CreateTasks before they run, and all finish before results are
			// collected.
			CreateTasks();
			RunTasks();
			CollectResults();
			job.SavePlan();
		}
	}
}
