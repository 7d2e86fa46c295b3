/*
 * Assigns pieces to bins one at a time in plan order, keeping the current bin while pieces fit,
 * opening a new bin when a piece would overflow, and closing a bin once it is filled exactly.
 */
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
		protected override void Solve()
		{
			bool_0 = false;
			int current = plan.GetFirstFree();
			// When angles are in use, the walk starts at the piece whose start angle is 0 instead
			// of the first free piece.
			if (plan.GetAngleScale() > 0)
			{
				current = plan.FindByStartAngle(0);
			}
			int index = plan.GetBinCount() - 1;
			while (current != -1)
			{
				bool isLine = false;
				int difference;
				// Index -1 means no bin is open, so one is opened from this piece's length and the
				// leftover is that bin's length minus the piece length.
				if (index == -1)
				{
					index = plan.OpenBin(plan.GetPieceLengths().Get(current));
					difference = plan.GetBinLengths().Get(index) - plan.GetPieceLengths().Get(current);
				}
				else
				{
					difference = plan.GetRemainingAfter(index, current, true, ref isLine);
				}
				// An exact fit fills the bin, so index -1 makes the next piece open a new one.
				if (difference == 0)
				{
					plan.AssignPiece(current, index, isLine);
					index = -1;
				}
				else if (difference > 0)
				{
					plan.AssignPiece(current, index, isLine);
				}
				else
				{
					// A negative leftover means the piece overflows the current bin, so it goes
					// into a newly opened bin.
					index = plan.OpenBin(plan.GetPieceLengths().Get(current));
					plan.AssignPiece(current, index, isLine);
				}
				// With angles, the next piece is chained from this piece's end offset; both
				// branches can also change index.
				if (plan.GetAngleScale() > 0)
				{
					current = plan.FindByStartAngleExcluding(plan.GetPieceEndOffsets().Get(current), current, ref index);
				}
				else
				{
					plan.AdvanceCandidateReloaded(ref index, ref current);
				}
			}
		}
	}
}
