using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Fentavan.DataCutting
{
	/// <summary>
	/// Reports whether the attached calculation has finished, re-polling its state callback only
	/// when calcUtility.IsUpdateDue says a refresh is due for the current tick count.
	/// </summary>
	[ComVisible(false)]
	public class CalcStepBase
	{
		private FentavanCalcUtility calcUtility;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected bool IsAborted()
		{
			if (calcUtility != null)
			{
				if (calcUtility.OnCalcState != null)
				{
					if (calcUtility.Enabled)
					{
						return true;
					}

					long ticks = DateTime.Now.Ticks;
					if (calcUtility.IsUpdateDue(ticks))
					{
						FentavanCalcUtility lockTarget = calcUtility;
						bool lockTaken = false;
						try
						{
							// The callback writes Enabled by ref, so the timestamp update and the
							// callback run together under the utility's own lock.
							Monitor.Enter(lockTarget, ref lockTaken);
							calcUtility.LastTime = ticks;
							calcUtility.OnCalcState(ref calcUtility.Enabled);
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
					return calcUtility.Enabled;
				}
			}
			// No utility attached or no callback registered counts as not finished.
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FentavanCalcUtility GetCalcData()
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
