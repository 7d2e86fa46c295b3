using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Fentavan.DataCutting
{
	/// <summary>
	/// Reports whether the attached calculation has finished, re-polling its state callback only
	/// when calcUtility.method_0 says a refresh is due for the current tick count.
	/// </summary>
	[ComVisible(false)]
	public class FentavanGClass6
	{
		private FentavanCalcUtility calcUtility;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected bool method_0()
		{
			if (calcUtility != null)
			{
				if (calcUtility.onCalcState_0 != null)
				{
					if (calcUtility.bool_0)
					{
						return true;
					}

					long ticks = DateTime.Now.Ticks;
					if (calcUtility.method_0(ticks))
					{
						FentavanCalcUtility lockTarget = calcUtility;
						bool lockTaken = false;
						try
						{
							// The callback writes bool_0 by ref, so the timestamp update and the
							// callback run together under the utility's own lock.
							Monitor.Enter(lockTarget, ref lockTaken);
							calcUtility.long_0 = ticks;
							calcUtility.onCalcState_0(ref calcUtility.bool_0);
						}
						finally
						{
							if (lockTaken)
							{
								Monitor.Exit(lockTarget);
							}
						}
					}
					// Read after the lock is released, so it reflects whatever the callback last
					// stored.
					return calcUtility.bool_0;
				}
			}
			// No utility attached or no callback registered counts as not finished.
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FentavanCalcUtility method_1()
		{
			return calcUtility;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetCalcData(FentavanCalcUtility gclass136_1)
		{
			calcUtility = gclass136_1;
		}
	}
}
