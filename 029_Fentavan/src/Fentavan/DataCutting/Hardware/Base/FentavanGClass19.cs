using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting.Hardware.Base
{
	[ComVisible(false)]
	public sealed class FentavanGClass19 : BinPackingHeuristic
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindConnection(int source, int limit, out int bestNode, out int bestTarget, out bool isClosingPartOfCurvedEdge, out bool isOutsideCurve)
		{
			bestNode = -1;
			bestTarget = -1;
			isClosingPartOfCurvedEdge = false;
			isOutsideCurve = false;
			int node = gclass84_0.GetFirstFree();
			int target = gclass84_0.GetLastFree();
			// Stops once node reaches or passes target, so each pair is visited with node before
			// target.
			while (node != -1 && node < target)
			{
				if (gclass84_0.CanAddPair(source, node, target))
				{
					bool closing;
					bool outside;
					int distance = gclass84_0.GetRemainingAfterPair(source, node, target, out closing, out outside);
					// A negative distance or one rejected by method_85 is skipped without
					// advancing target.
					if (distance < 0 || !gclass84_0.IsAcceptableRemnant(distance))
					{
						node = gclass84_0.GetNextFreeReloaded(node);
						continue;
					}
					if (distance < limit)
					{
						bestNode = node;
						bestTarget = target;
						isClosingPartOfCurvedEdge = closing;
						isOutsideCurve = outside;
						// Tightening limit means later pairs must beat the best so far, not the
						// original limit.
						limit = distance;
					}
				}
				target = gclass84_0.GetPreviousFree(target);
			}
			if (bestNode == -1)
			{
				return false;
			}
			return bestTarget != -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void vmethod_0()
		{
			// Returns before touching bool_0 when method_59 gives -1.
			if (gclass84_0.GetLastFree() == -1)
			{
				return;
			}
			bool_0 = false;
			int firstNode = 0;
			int secondNode = 0;
			bool isCurved = false;
			bool isClosingPartOfCurvedEdge = false;
			bool isOutsideCurve = false;
			int current = gclass84_0.GetFirstFree();
			while (current != -1)
			{
				bool connected = false;
				int target;
				// Uses method_52 only when method_101 is positive; otherwise the target comes from
				// method_41.
				if (gclass84_0.GetAngleScale() > 0)
				{
					target = gclass84_0.FindBestFitBin(current, out isClosingPartOfCurvedEdge);
				}
				else
				{
					target = gclass84_0.FindBestFitBinForLength(gclass84_0.GetPieceLengths().Get(current));
				}
				if (target != -1)
				{
					int distance = gclass84_0.GetRemainingAfter(target, current, true, ref isCurved);
					if (distance >= 0 && gclass84_0.IsAcceptableRemnant(distance))
					{
						// The direct distance serves as the upper bound, so a split connection is
						// only used when strictly shorter.
						connected = FindConnection(target, distance, out firstNode, out secondNode, out isClosingPartOfCurvedEdge, out isOutsideCurve);
						if (connected)
						{
							gclass84_0.AssignPiece(firstNode, target, isClosingPartOfCurvedEdge);
							gclass84_0.AssignPiece(secondNode, target, isOutsideCurve);
							// Advances only when current took part in the split connection;
							// otherwise the loop repeats with the same current.
							if (current == firstNode || current == secondNode)
							{
								gclass84_0.AdvanceCandidateReloaded(ref target, ref current);
							}
						}
					}
					if (!connected)
					{
						// Falls back to the direct link whenever no shorter connection was found.
						connected = true;
						gclass84_0.AssignPiece(current, target, isCurved);
						gclass84_0.AdvanceCandidateReloaded(ref target, ref current);
					}
				}
				// Reached only when no target exists; links to the derived target, not curved.
				if (!connected)
				{
					target = gclass84_0.OpenBin(gclass84_0.GetPieceLengths().Get(current));
					gclass84_0.AssignPiece(current, target, false);
					gclass84_0.AdvanceCandidateReloaded(ref target, ref current);
				}
			}
		}
	}
}
