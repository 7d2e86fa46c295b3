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
		protected List<JobCopyTask> list_0;

		protected abstract void vmethod_1();

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StartTasks(int start, int end)
		{
			for (int i = start; i < end; i++)
			{
				list_0[i].method_5();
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
					if (!list_0[i].method_6())
					{
						done = false;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void method_8()
		{
			int start = 0;
			while (start < list_0.Count)
			{
				// Groups hold at most int_1 tasks; with 10 tasks and 4 processors they run as 4, 4
				// and 2.
				int count = Math.Min(list_0.Count - start, int_1);
				StartTasks(start, start + count);
				WaitForTasks(start, start + count);
				start += count;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CollectResults()
		{
			for (int i = 0; i < list_0.Count; i++)
			{
				BarPlanJob fentavanGClass = list_0[i].method_7();
				// Only results passing method_73 against gclass85_0's values are merged into it.
				if (fentavanGClass.IsBetterThan(gclass85_0.GetBinCount(), gclass85_0.GetFreeCount(), gclass85_0.GetUtilization()))
				{
					gclass85_0.CopyJobFrom(fentavanGClass);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void vmethod_0()
		{
			// Tasks must be built by vmethod_1 before they run, and all finish before results are
			// collected.
			vmethod_1();
			method_8();
			CollectResults();
			gclass85_0.SavePlan();
		}
	}
}
