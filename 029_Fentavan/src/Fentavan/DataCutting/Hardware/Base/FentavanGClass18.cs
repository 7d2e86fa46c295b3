/*
 * Places free pieces one at a time, from GetFirstFree until the cursor becomes -1. Each piece goes
 * into the bin FindBestFitBin picks for its length, along with that call's flag. If no bin is
 * found, the piece goes into a bin opened by OpenBin with flag false.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting.Hardware.Base
{
	[ComVisible(false)]
	public sealed class FentavanGClass18 : BinPackingHeuristic
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Solve()
		{
			bool_0 = false;
			int current = plan.GetFirstFree();
			while (current != -1)
			{
				bool flag;
				int target = plan.FindBestFitBin(plan.GetPieceLengths().Get(current), out flag);
				if (target == -1)
				{
					plan.AssignPiece(current, plan.OpenBin(plan.GetPieceLengths().Get(current)), false);
				}
				else
				{
					plan.AssignPiece(current, target, flag);
				}
				plan.AdvanceCandidateReloaded(ref target, ref current);
			}
		}
	}
}
