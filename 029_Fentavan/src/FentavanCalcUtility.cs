/*
 * Holds an enabled flag, a callback and a last time. IsUpdateDue is true only after more than
 * 3000000 has passed since LastTime, and it never updates LastTime itself.
 */
using System.Runtime.CompilerServices;

public sealed class FentavanCalcUtility
{
	public bool Enabled;

	public CommonLib.FentavanOnCalcState OnCalcState;

	public long LastTime;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsUpdateDue(long currentTime)
	{
		if (currentTime - LastTime > 3000000)
		{
			return true;
		}
		return false;
	}
}
