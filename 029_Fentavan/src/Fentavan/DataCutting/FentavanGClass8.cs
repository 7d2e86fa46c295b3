using System.Runtime.InteropServices;

namespace Fentavan.DataCutting;

[ComVisible(false)]
public sealed class FentavanGClass8 : BinPackingHeuristic
{
    /// <summary>
    /// Walks items until the index becomes -1. Each item is assigned a code before the next index
    /// is chosen.
    /// </summary>
    protected override void Solve()
    {
        bool_0 = false;
        int index = plan.GetFirstFree();
        if (plan.GetAngleScale() > 0)
        {
            index = plan.FindByStartAngle(0);
        }
        int code;
        while (index != -1)
        {
            code = plan.ChooseAmongRoomiestBins(index, out bool flag);
            // With no stored code, one is computed from GetPieceLengths's entry and the flag is forced
            // to false.
            if (code == -1)
            {
                code = plan.OpenBin(plan.GetPieceLengths().Get(index));
                plan.AssignPiece(index, code, false);
            }
            else
            {
                plan.AssignPiece(index, code, flag);
            }
            // The step follows FindByStartAngleExcluding while GetAngleScale is positive. Otherwise AdvanceCandidateReloaded
            // advances both code and index together.
            if (plan.GetAngleScale() > 0)
            {
                index = plan.FindByStartAngleExcluding(plan.GetPieceEndOffsets().Get(index), index, ref code);
            }
            else
            {
                plan.AdvanceCandidateReloaded(ref code, ref index);
            }
        }
    }
}
