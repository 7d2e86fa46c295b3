using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using Newtonsoft.Json;
using Fentavan.DataCutting;

namespace Fentavan.Opt.Datacutting.Onlineversion
{
	[ComVisible(false)]
	public sealed class OrderingStep : BinPackingHeuristic
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void vmethod_0()
		{
			bool_0 = false;
			int current = gclass84_0.GetFirstFree();
			if (gclass84_0.GetAngleScale() > 0)
			{
				current = gclass84_0.FindByStartAngle(0);
			}
			int index = gclass84_0.GetBinCount() - 1;
			// Runs until the next element lookup yields -1.
			while (current != -1)
			{
				bool isLine = false;
				int difference;
				// An index of -1 means no current position, so one is looked up from the element
				// itself.
				if (index == -1)
				{
					index = gclass84_0.OpenBin(gclass84_0.GetPieceLengths().Get(current));
					difference = gclass84_0.GetBinLengths().Get(index) - gclass84_0.GetPieceLengths().Get(current);
				}
				else
				{
					difference = gclass84_0.GetRemainingAfter(index, current, true, ref isLine);
				}
				// A zero difference places the element and resets the index, forcing a fresh
				// lookup next pass.
				if (difference == 0)
				{
					gclass84_0.AssignPiece(current, index, isLine);
					index = -1;
				}
				else if (difference > 0)
				{
					gclass84_0.AssignPiece(current, index, isLine);
				}
				else
				{
					index = gclass84_0.OpenBin(gclass84_0.GetPieceLengths().Get(current));
					gclass84_0.AssignPiece(current, index, isLine);
				}
				if (gclass84_0.GetAngleScale() > 0)
				{
					current = gclass84_0.FindByStartAngleExcluding(gclass84_0.GetPieceEndOffsets().Get(current), current, ref index);
				}
				else
				{
					gclass84_0.AdvanceCandidateReloaded(ref index, ref current);
				}
			}
		}
	}
}
