/*
 * Times one run of a derived step. Run refreshes processorCount from the machine, calls Execute,
 * and stores the wall-clock duration, which GetElapsedMilliseconds reports afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting.Hardware.Base
{
	[ComVisible(false)]
	public abstract class JobTask : CalcStepBase
	{
		private int elapsedMilliseconds;

		private long elapsedTicks;

		protected int processorCount;

		public BarPlanJob job;

		protected abstract void Execute();

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateProcessorCount()
		{
			processorCount = Environment.ProcessorCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Run()
		{
			UpdateProcessorCount();
			elapsedMilliseconds = 0;
			elapsedTicks = DateTime.Now.Ticks;
			Execute();
			elapsedTicks = DateTime.Now.Ticks - elapsedTicks;
			// A DateTime tick is 100 ns, so 10000 ticks make one millisecond; 25,000,000 ticks
			// give 2500.
			elapsedMilliseconds = (int)(elapsedTicks / 10000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetElapsedMilliseconds()
		{
			return elapsedMilliseconds;
		}
	}
}
