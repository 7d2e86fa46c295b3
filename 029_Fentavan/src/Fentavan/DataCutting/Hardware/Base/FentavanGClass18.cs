using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting.Hardware.Base
{
	/// <summary>
	/// Walks every segment once from the first, linking each to a chosen target; a -1 result ends
	/// the run.
	/// </summary>
	[ComVisible(false)]
	public sealed class FentavanGClass18 : BinPackingHeuristic
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void vmethod_0()
		{
			bool_0 = false;
			int current = gclass84_0.GetFirstFree();
			while (current != -1)
			{
				bool flag;
				int target = gclass84_0.FindBestFitBin(gclass84_0.GetPieceLengths().Get(current), out flag);
				if (target == -1)
				{
					// With no target found, falls back to a target derived from the segment and
					// never marks it curved.
					gclass84_0.AssignPiece(current, gclass84_0.OpenBin(gclass84_0.GetPieceLengths().Get(current)), false);
				}
				else
				{
					gclass84_0.AssignPiece(current, target, flag);
				}
				gclass84_0.AdvanceCandidateReloaded(ref target, ref current);
			}
		}
	}
}
