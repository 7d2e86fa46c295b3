/*
 * Fills bins by pairing pieces. For each free piece, Solve chooses a target bin; when the remnant
 * after adding that piece is acceptable, FindConnection looks for two free pieces that would leave
 * a smaller remnant and places both. Failing that, the piece goes into the target alone, or into a
 * new bin from OpenBin when there is no target. Pieces are visited through
 * AdvanceCandidateReloaded until current becomes -1.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting.Hardware.Base
{
	[ComVisible(false)]
	public sealed class FentavanGClass19 : BinPackingHeuristic
	{
		/// <summary>
		/// Returns true only when it finds a pair that beats limit; the out values then describe
		/// that pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindConnection(int source, int limit, out int bestNode, out int bestTarget, out bool isClosingPartOfCurvedEdge, out bool isOutsideCurve)
		{
			bestNode = -1;
			bestTarget = -1;
			isClosingPartOfCurvedEdge = false;
			isOutsideCurve = false;
			int node = plan.GetFirstFree();
			int target = plan.GetLastFree();
			// Node walks forward from the first free piece and target walks backward from the
			// last, so the scan ends once the two indices meet.
			while (node != -1 && node < target)
			{
				if (plan.CanAddPair(source, node, target))
				{
					bool closing;
					bool outside;
					int distance = plan.GetRemainingAfterPair(source, node, target, out closing, out outside);
					// A negative distance or one rejected by IsAcceptableRemnant is skipped without
					// advancing target.
					if (distance < 0 || !plan.IsAcceptableRemnant(distance))
					{
						node = plan.GetNextFreeReloaded(node);
						continue;
					}
					// Only a strictly smaller remnant is kept, and it becomes the new limit. With
					// limit 120, a pair leaving 80 is recorded, and later pairs must leave less
					// than 80.
					if (distance < limit)
					{
						bestNode = node;
						bestTarget = target;
						isClosingPartOfCurvedEdge = closing;
						isOutsideCurve = outside;
						limit = distance;
					}
				}
				target = plan.GetPreviousFree(target);
			}
			if (bestNode == -1)
			{
				return false;
			}
			return bestTarget != -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Solve()
		{
			// Returns before touching bool_0 when GetLastFree gives -1.
			if (plan.GetLastFree() == -1)
			{
				return;
			}
			bool_0 = false;
			int firstNode = 0;
			int secondNode = 0;
			bool isCurved = false;
			bool isClosingPartOfCurvedEdge = false;
			bool isOutsideCurve = false;
			int current = plan.GetFirstFree();
			while (current != -1)
			{
				bool connected = false;
				int target;
				// Uses FindBestFitBin only when GetAngleScale is positive; otherwise the target comes from
				// FindBestFitBinForLength.
				if (plan.GetAngleScale() > 0)
				{
					target = plan.FindBestFitBin(current, out isClosingPartOfCurvedEdge);
				}
				else
				{
					target = plan.FindBestFitBinForLength(plan.GetPieceLengths().Get(current));
				}
				if (target != -1)
				{
					int distance = plan.GetRemainingAfter(target, current, true, ref isCurved);
					if (distance >= 0 && plan.IsAcceptableRemnant(distance))
					{
						connected = FindConnection(target, distance, out firstNode, out secondNode, out isClosingPartOfCurvedEdge, out isOutsideCurve);
						if (connected)
						{
							plan.AssignPiece(firstNode, target, isClosingPartOfCurvedEdge);
							plan.AssignPiece(secondNode, target, isOutsideCurve);
							// Current advances only if it was one of the pair; otherwise the loop
							// tries the same piece again.
							if (current == firstNode || current == secondNode)
							{
								plan.AdvanceCandidateReloaded(ref target, ref current);
							}
						}
					}
					if (!connected)
					{
						connected = true;
						plan.AssignPiece(current, target, isCurved);
						plan.AdvanceCandidateReloaded(ref target, ref current);
					}
				}
				if (!connected)
				{
					target = plan.OpenBin(plan.GetPieceLengths().Get(current));
					plan.AssignPiece(current, target, false);
					plan.AdvanceCandidateReloaded(ref target, ref current);
				}
			}
		}
	}
}
